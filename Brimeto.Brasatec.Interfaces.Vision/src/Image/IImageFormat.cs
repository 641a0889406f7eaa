namespace Brimeto.Brasatec.Interfaces.Vision.Image
{
    /// <summary>
    /// Format settings of captured images.
    /// </summary>
    public interface IImageFormat
    {
        ImageFormatType FormatType { get; }
    }
}
