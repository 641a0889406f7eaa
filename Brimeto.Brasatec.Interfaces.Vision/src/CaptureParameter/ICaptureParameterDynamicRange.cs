namespace Brimeto.Brasatec.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// Dynamic range of the captured images.
    /// </summary>
    public interface ICaptureParameterDynamicRange : IGeneralCaptureParameter
    {
        DynamicRange DynamicRange { get; set; }
    }
}
