namespace Brimeto.Brasatec.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// Optical zoom step, 1-based up to NumberOfSteps.
    /// </summary>
    public interface ICaptureParameterOpticalZoom : IGeneralCaptureParameter
    {
        int NumberOfSteps { get; }
        int ZoomStep { get; set; }
        double GetMagnification(int zoomStep);
    }
}
