using Brimeto.Brasatec.Interfaces.Vision.Property;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Vision.Property
{
    /// <summary>
    /// The estimated slope distance along the telescope to the nearest object at the SteeringPoint
    /// </summary>
    public class ImagePropertySlopeDistance : IImagePropertySlopeDistance
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImagePropertySlopeDistance"/> class.
        /// </summary>
        /// <param name="slopeDistance">The slope distance.</param>
        public ImagePropertySlopeDistance(double slopeDistance)
        {
            // Stored as given, with no unit conversion or sign check.
            SlopeDistance = slopeDistance;
        }

        /// <summary>
        /// Gets the image property type.
        /// </summary>
        public ImagePropertyType ImagePropertyType
        {
            // Image-only property, with no camera property type.
            get { return ImagePropertyType.SlopeDistance; }
        }

        /// <summary>
        /// Gets the slope distance.
        /// </summary>
        /// <value>
        /// The slope distance.
        /// </value>
        public double SlopeDistance { get; private set; }
    }
}
