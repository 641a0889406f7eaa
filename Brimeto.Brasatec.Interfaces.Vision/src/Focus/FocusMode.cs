namespace Brimeto.Brasatec.Interfaces.Vision.Focus
{
    /// <summary>
    /// Whether the camera focus is set by the user or by the instrument.
    /// </summary>
    public enum FocusMode
    {
        Manual,
        Auto
    }
}
