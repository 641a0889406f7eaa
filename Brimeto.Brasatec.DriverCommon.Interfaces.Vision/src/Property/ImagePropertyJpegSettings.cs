using Brimeto.Brasatec.Interfaces.Vision.Property;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Vision.Property
{
    /// <summary>
    /// Image compression level.
    /// </summary>
    public class ImagePropertyJpegSettings : IImagePropertyJpegSettings
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImagePropertyJpegSettings"/> class.
        /// </summary>
        /// <param name="quality">The quality.</param>
        public ImagePropertyJpegSettings(double quality)
        {
            // The expected range is 0 to 100, but the value is stored without a range check.
            Quality = quality;
        }

        /// <summary>
        /// Gets the image property type.
        /// </summary>
        public ImagePropertyType ImagePropertyType
        {
            // Image-only property, with no camera property type.
            get { return ImagePropertyType.JpegSettings; }
        }

        /// <summary>
        /// Gets the quality of JPEG compression
        /// </summary>
        /// <value>
        /// The quality.
        /// Quality (0~100), where 0 = lowest image quality &amp; highest compression,
        /// 100 = best quality &amp; lowest compression.
        /// </value>
        public double Quality { get; private set; }
    }
}
