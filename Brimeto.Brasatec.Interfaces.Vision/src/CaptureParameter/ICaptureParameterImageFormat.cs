using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Vision.Image;

namespace Brimeto.Brasatec.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// File format of captured images; CreateImageFormat gives a format with its default settings.
    /// </summary>
    public interface ICaptureParameterImageFormat : IImageCaptureParameter, IPanoramicCaptureParameter
    {
        IEnumerable<ImageFormatType> ListSupportedImageFormatTypes();
        bool IsSupported(ImageFormatType imageFormatType);
        IImageFormat CreateImageFormat(ImageFormatType type);
        IImageFormat ImageFormat { get; set; }
    }
}
