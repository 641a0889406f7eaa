namespace Brimeto.Brasatec.Interfaces.Vision.Image
{
    /// <summary>
    /// Result of a capture; CaptureType tells which typed interface it implements.
    /// </summary>
    public interface ICapture
    {
        CaptureType CaptureType { get; }
    }
}
