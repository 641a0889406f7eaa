namespace Brimeto.Brasatec.Interfaces.Vision.Property
{
    /// <summary>
    /// The sensor region (in sensor pixels) the image was taken from, and the image size.
    /// </summary>
    public interface IImagePropertyIntrinsicImage : IImageProperty
    {
        int ImageWidth { get; }
        int ImageHeight { get; }
        int SourceColumnInPixel { get; }
        int SourceRowInPixel { get; }
        int SourceWidthInPixel { get; }
        int SourceHeightInPixel { get; }
    }
}
