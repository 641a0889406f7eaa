using Brimeto.Brasatec.Interfaces.Vision.Property;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Vision.Property
{
    /// <summary>
    /// Defines the spatial imaging relationship between the edm and the telescope
    /// </summary>
    public class ImagePropertyExtrinsicEdmRelativeToTelescope : IImagePropertyExtrinsicEdmRelativeToTelescope
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImagePropertyExtrinsicEdmRelativeToTelescope"/> class.
        /// </summary>
        /// <param name="edmPositionX">The edm position x.</param>
        /// <param name="edmPositionY">The edm position y.</param>
        /// <param name="edmPositionZ">The edm position z.</param>
        /// <param name="edmRotationX">The edm rotation x.</param>
        /// <param name="edmRotationY">The edm rotation y.</param>
        /// <param name="edmRotationZ">The edm rotation z.</param>
        public ImagePropertyExtrinsicEdmRelativeToTelescope(double edmPositionX, double edmPositionY, double edmPositionZ, double edmRotationX, double edmRotationY, double edmRotationZ)
        {
            // The assignment order does not matter, because each value goes to its own property.
            EdmRotationZ = edmRotationZ;
            EdmRotationY = edmRotationY;
            EdmRotationX = edmRotationX;
            EdmPositionZ = edmPositionZ;
            EdmPositionY = edmPositionY;
            EdmPositionX = edmPositionX;
        }

        /// <summary>
        /// Gets the image property type.
        /// </summary>
        public ImagePropertyType ImagePropertyType
        {
            // The image property type is specific to the EDM, but the camera property type below
            // is RelativeToTelescope, the same value used by the camera-to-telescope class.
            get { return ImagePropertyType.EdmRelativeToTelescope; }
        }

        /// <summary>
        /// Gets the edm position X.
        /// </summary>
        /// <value>
        /// The edm position X.
        /// </value>
        public double EdmPositionX { get; private set; }

        /// <summary>
        /// Gets the edm position Y.
        /// </summary>
        /// <value>
        /// The edm position Y.
        /// </value>
        public double EdmPositionY { get; private set; }

        /// <summary>
        /// Gets the edm position Z.
        /// </summary>
        /// <value>
        /// The edm position Z.
        /// </value>
        public double EdmPositionZ { get; private set; }

        /// <summary>
        /// Gets the edm rotation X.
        /// </summary>
        /// <value>
        /// The edm rotation X.
        /// </value>
        public double EdmRotationX { get; private set; }

        /// <summary>
        /// Gets the edm rotation Y.
        /// </summary>
        /// <value>
        /// The edm rotation Y.
        /// </value>
        public double EdmRotationY { get; private set; }

        /// <summary>
        /// Gets the edm rotation Z.
        /// </summary>
        /// <value>
        /// The edm rotation Z.
        /// </value>
        public double EdmRotationZ { get; private set; }

        #region ICameraProperty Members
        /// <summary>
        /// Gets the camera property type.
        /// </summary>
        public CameraPropertyType CameraPropertyType { get { return CameraPropertyType.RelativeToTelescope; } }
        #endregion
    }
}
