namespace Brimeto.Brasatec.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// Overlap of neighbouring panorama images in percent (0-100).
    /// </summary>
    public interface ICaptureParameterPanoramaOverlap : IPanoramicCaptureParameter
    {
        int Overlap { get; set; }
    }
}
