namespace Brimeto.Brasatec.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// A parameter accepted by the panorama feature.
    /// </summary>
    public interface IPanoramicCaptureParameter : ICaptureParameter
    {
    }
}
