namespace Brimeto.Brasatec.Interfaces.Vision.Panorama
{
    /// <summary>
    /// Angular resolution of a panorama (same values as the server's PanoramaResolution).
    /// </summary>
    public enum PanoramaResolution : uint
    {
        Res04Millirad = 1,
        Res009Millirad = 2,
        Res002Millirad = 3
    }
}
