using Brimeto.Brasatec.Interfaces.Vision.Image;
using Brimeto.Brasatec.Interfaces.Vision.Property;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Vision.Property
{
    /// <summary>
    /// Exposure information in image meta data.
    /// </summary>
    public class ImagePropertyExposure : IImagePropertyExposure
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImagePropertyExposure"/> class.
        /// </summary>
        /// <param name="exposure">The exposure.</param>
        public ImagePropertyExposure(IExposure exposure)
        {
            // Stored by reference and not copied, so changes to the exposure object show through.
            Exposure = exposure;
        }

        /// <summary>
        /// Gets the image property type.
        /// </summary>
        public ImagePropertyType ImagePropertyType
        {
            // Image-only property, with no camera property type.
            get { return ImagePropertyType.Exposure; }
        }

        /// <summary>
        /// Gets the exposure.
        /// </summary>
        /// <value>
        /// The exposure.
        /// </value>
        public IExposure Exposure { get; private set; }
    }
}
