using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.DriverCommon.Interfaces.Vision.Image;
using Brimeto.Brasatec.Interfaces.Vision.CaptureParameter;
using Brimeto.Brasatec.Interfaces.Vision.Image;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Vision
{
    /// <summary>
    /// Implementation of the <see cref="ICaptureParameterImageFormat"/> interface
    /// </summary>
    public class CaptureParameterImageFormat : ICaptureParameterImageFormat
    {
        private readonly double _defaultJpegQuality;
        private readonly IEnumerable<ImageFormatType> _supportedFormats;

        /// <summary>
        /// Initializes a new instance of the <see cref="CaptureParameterImageFormat"/> class.
        /// </summary>
        /// <param name="supportedFormats">The supported formats.</param>
        /// <param name="defaultQuality">The default jpeg quality.</param>
        public CaptureParameterImageFormat(IEnumerable<ImageFormatType> supportedFormats, double defaultQuality)
        {
            _supportedFormats = supportedFormats;
            _defaultJpegQuality = defaultQuality;
            // First throws on an empty list. The first format must also be one that
            // CreateImageFormat can build, otherwise construction throws ArgumentException.
            ImageFormat = CreateImageFormat(_supportedFormats.First());
        }

        /// <summary>
        /// See method in base class.
        /// </summary>
        public IEnumerable<ImageFormatType> ListSupportedImageFormatTypes()
        {
            return _supportedFormats;
        }

        /// <summary>
        /// See method in base class.
        /// </summary>
        public bool IsSupported(ImageFormatType imageFormatType)
        {
            return ListSupportedImageFormatTypes().Contains(imageFormatType);
        }

        /// <summary>
        /// See method in base class.
        /// </summary>
        public IImageFormat CreateImageFormat(ImageFormatType type)
        {
            // Only Jpeg can be created here, whatever ListSupportedImageFormatTypes reports, and
            // it always uses the default quality.
            switch (type)
            {
                case ImageFormatType.Jpeg:
                    return new ImageFormatJpeg(_defaultJpegQuality);
                default:
                    throw new ArgumentException("Unsupported Image format type.", "type");
            }
        }

        /// <summary>
        /// See method in base class.
        /// </summary>
        public IImageFormat ImageFormat { get; set; }

        /// <summary>
        /// Gets the type of the parameter.
        /// </summary>
        /// <value>The type.</value>
        public CaptureParameterType Type
        {
            get { return CaptureParameterType.ImageFormat; }
        }
    }
}
