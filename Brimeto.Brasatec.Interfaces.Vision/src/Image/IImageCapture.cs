using System.IO;

namespace Brimeto.Brasatec.Interfaces.Vision.Image
{
    /// <summary>
    /// A captured image: its pixels as an encoded stream plus its properties.
    /// </summary>
    public interface IImageCapture : IImagePropertyCapture
    {
        int Width { get; }
        int Height { get; }
        Stream Stream { get; }
        ImageFormatType Format { get; }
    }
}
