namespace Brimeto.Brasatec.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// Quality of the video frames.
    /// </summary>
    public interface ICaptureParameterVideoQuality : IVideoCaptureParameter
    {
        double Quality { get; set; }
    }
}
