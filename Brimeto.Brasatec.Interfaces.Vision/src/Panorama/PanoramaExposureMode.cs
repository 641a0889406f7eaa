namespace Brimeto.Brasatec.Interfaces.Vision.Panorama
{
    /// <summary>
    /// Auto meters each panorama image; Fixed keeps one exposure for all of them.
    /// </summary>
    public enum PanoramaExposureMode : uint
    {
        Auto = 0,
        Fixed
    }
}
