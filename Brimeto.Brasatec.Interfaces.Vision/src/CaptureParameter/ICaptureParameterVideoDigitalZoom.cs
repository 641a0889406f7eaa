namespace Brimeto.Brasatec.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// Digital zoom step of the video, 1-based up to NumberOfSteps.
    /// </summary>
    public interface ICaptureParameterVideoDigitalZoom : IVideoCaptureParameter
    {
        int NumberOfSteps { get; }
        int ZoomStep { get; set; }
        double GetMagnification(int zoomStep);
    }
}
