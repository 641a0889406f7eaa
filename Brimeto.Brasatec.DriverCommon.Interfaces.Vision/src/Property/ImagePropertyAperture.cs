using Brimeto.Brasatec.Interfaces.Vision.Property;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Vision.Property
{
    /// <summary>
    /// Get the focal number (F.numb)
    /// </summary>
    public class ImagePropertyAperture : IImagePropertyAperture
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImagePropertyAperture"/> class.
        /// </summary>
        /// <param name="focalNumber">Focal number for this capture</param>
        public ImagePropertyAperture(double focalNumber)
        {
            // The value is an f-number, for example 2.8 means f/2.8. It is stored without any
            // check.
            FocalNumber = focalNumber;
        }

        /// <summary>
        /// Gets the image property type.
        /// </summary>
        public ImagePropertyType ImagePropertyType
        {
            // Image-only property, with no camera property type.
            get { return ImagePropertyType.Aperture; }
        }

        /// <summary>
        /// Gets the focal number used to capture this image
        /// </summary>
        /// <value>
        /// The focal number.
        /// </value>
        public double FocalNumber { get; private set; }
    }
}
