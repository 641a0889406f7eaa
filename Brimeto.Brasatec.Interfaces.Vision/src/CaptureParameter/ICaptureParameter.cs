namespace Brimeto.Brasatec.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// A parameter for an image, video or panorama capture; Type names the typed interface it implements.
    /// </summary>
    public interface ICaptureParameter
    {
        CaptureParameterType Type { get; }
    }
}
