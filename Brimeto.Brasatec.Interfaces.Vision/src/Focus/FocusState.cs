namespace Brimeto.Brasatec.Interfaces.Vision.Focus
{
    /// <summary>
    /// State of the camera focus.
    /// </summary>
    public enum FocusState
    {
        Unknown,
        Focusing,
        Focused
    }
}
