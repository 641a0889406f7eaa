namespace Brimeto.Brasatec.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// A parameter accepted by an image capture.
    /// </summary>
    public interface IImageCaptureParameter : ICaptureParameter
    {
    }
}
