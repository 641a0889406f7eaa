namespace Brimeto.Brasatec.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// Window the brightness is measured in; all values are normalized to 0..1.
    /// </summary>
    public interface ICaptureParameterBrightnessReferenceWindow : IGeneralCaptureParameter
    {
        double NormalizedCenterColumn { get; set; }
        double NormalizedCenterRow { get; set; }
        double NormalizedWindowSize { get; set; }
    }
}
