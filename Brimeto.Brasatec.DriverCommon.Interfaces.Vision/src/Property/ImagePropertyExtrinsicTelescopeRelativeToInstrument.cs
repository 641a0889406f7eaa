using Brimeto.Brasatec.Interfaces.Vision.Property;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Vision.Property
{
    /// <summary>
    /// Defines the spatial imaging relationship between the telescope and the stationing point
    /// </summary>
    public class ImagePropertyExtrinsicTelescopeRelativeToInstrument : IImagePropertyExtrinsicTelescopeRelativeToInstrument
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImagePropertyExtrinsicTelescopeRelativeToInstrument"/> class.
        /// </summary>
        /// <param name="positionX">The position x.</param>
        /// <param name="positionY">The position y.</param>
        /// <param name="positionZ">The position z.</param>
        /// <param name="rotationX">The rotation x.</param>
        /// <param name="rotationY">The rotation y.</param>
        /// <param name="rotationZ">The rotation z.</param>
        public ImagePropertyExtrinsicTelescopeRelativeToInstrument(double positionX, double positionY, double positionZ, double rotationX, double rotationY, double rotationZ)
        {
            // The assignment order does not matter. This class implements only the image property
            // interface.
            RotationZ = rotationZ;
            RotationY = rotationY;
            RotationX = rotationX;
            PositionZ = positionZ;
            PositionY = positionY;
            PositionX = positionX;
        }

        /// <summary>
        /// Gets the image property type.
        /// </summary>
        public ImagePropertyType ImagePropertyType
        {
            // Image-only property, with no camera property type.
            get { return ImagePropertyType.TelescopeRelativeToInstrument; }
        }

        /// <summary>
        /// Gets the position X.
        /// </summary>
        /// <value>
        /// The position X.
        /// </value>
        public double PositionX { get; private set; }

        /// <summary>
        /// Gets the position Y.
        /// </summary>
        /// <value>
        /// The position Y.
        /// </value>
        public double PositionY { get; private set; }

        /// <summary>
        /// Gets the position Z.
        /// </summary>
        /// <value>
        /// The position Z.
        /// </value>
        public double PositionZ { get; private set; }

        /// <summary>
        /// Gets the rotation X.
        /// </summary>
        /// <value>
        /// The rotation X.
        /// </value>
        public double RotationX { get; private set; }

        /// <summary>
        /// Gets the rotation Y.
        /// </summary>
        /// <value>
        /// The rotation Y.
        /// </value>
        public double RotationY { get; private set; }

        /// <summary>
        /// Gets the rotation Z.
        /// </summary>
        /// <value>
        /// The rotation Z.
        /// </value>
        public double RotationZ { get; private set; }
    }
}
