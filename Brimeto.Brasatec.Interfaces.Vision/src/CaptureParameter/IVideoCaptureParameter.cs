namespace Brimeto.Brasatec.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// A parameter accepted by the video feature.
    /// </summary>
    public interface IVideoCaptureParameter : ICaptureParameter
    {
    }
}
