namespace Brimeto.Brasatec.Interfaces.Vision.Panorama
{
    /// <summary>
    /// Whether a panorama is being taken.
    /// </summary>
    public enum PanoramaState
    {
        Disabled,
        Enabled
    }
}
