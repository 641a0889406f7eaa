namespace Brimeto.Brasatec.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// Sharpness modifier within 0..MaxSharpnessValue.
    /// </summary>
    public interface ICaptureParameterSharpness : IGeneralCaptureParameter
    {
        int MaxSharpnessValue { get; }
        int SharpnessModifier { get; set; }
    }
}
