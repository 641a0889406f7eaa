namespace Brimeto.Brasatec.Interfaces.Vision.Property
{
    /// <summary>
    /// JPEG quality the image was saved with.
    /// </summary>
    public interface IImagePropertyJpegSettings : IImageProperty
    {
        double Quality { get; }
    }
}
