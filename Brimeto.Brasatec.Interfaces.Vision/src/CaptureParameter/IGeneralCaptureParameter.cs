namespace Brimeto.Brasatec.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// A camera setting that applies to images, video and panoramas alike.
    /// </summary>
    public interface IGeneralCaptureParameter : IImageCaptureParameter, IVideoCaptureParameter, IPanoramicCaptureParameter
    {
    }
}
