namespace Brimeto.Brasatec.Interfaces.Vision.Image
{
    /// <summary>
    /// JPEG settings; Quality is within 0..1.
    /// </summary>
    public interface IImageFormatJpeg : IImageFormat
    {
        double Quality { get; set; }
    }
}
