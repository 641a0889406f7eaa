namespace Brimeto.Brasatec.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// Brightness within MinBrightness..MaxBrightness.
    /// </summary>
    public interface ICaptureParameterBrightness : IGeneralCaptureParameter
    {
        int MinBrightness { get; }
        int MaxBrightness { get; }
        int Brightness { get; set; }
    }
}
