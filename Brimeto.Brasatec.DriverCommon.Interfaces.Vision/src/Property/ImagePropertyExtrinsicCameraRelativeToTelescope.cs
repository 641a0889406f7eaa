using Brimeto.Brasatec.Interfaces.Vision.Property;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Vision.Property
{
    /// <summary>
    /// Defines the spatial imaging relationship between the camera and the telescope scope
    /// </summary>
    public class ImagePropertyExtrinsicCameraRelativeToTelescope : IImagePropertyExtrinsicCameraRelativeToTelescope
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImagePropertyExtrinsicCameraRelativeToTelescope"/> class.
        /// </summary>
        /// <param name="cameraPositionX">The camera position x.</param>
        /// <param name="cameraPositionY">The camera position y.</param>
        /// <param name="cameraPositionZ">The camera position z.</param>
        /// <param name="cameraRotationX">The camera rotation x.</param>
        /// <param name="cameraRotationY">The camera rotation y.</param>
        /// <param name="cameraRotationZ">The camera rotation z.</param>
        public ImagePropertyExtrinsicCameraRelativeToTelescope(double cameraPositionX, double cameraPositionY, double cameraPositionZ, double cameraRotationX, double cameraRotationY, double cameraRotationZ)
        {
            // The assignment order does not matter, because each value goes to its own property.
            CameraRotationZ = cameraRotationZ;
            CameraRotationY = cameraRotationY;
            CameraRotationX = cameraRotationX;
            CameraPositionZ = cameraPositionZ;
            CameraPositionY = cameraPositionY;
            CameraPositionX = cameraPositionX;
        }

        /// <summary>
        /// Gets the image property type.
        /// </summary>
        public ImagePropertyType ImagePropertyType
        {
            // This class and the EDM class report the same camera property type, so use the image
            // property type to tell them apart.
            get { return ImagePropertyType.CameraRelativeToTelescope; }
        }

        /// <summary>
        /// Gets the camera position X.
        /// </summary>
        /// <value>
        /// The camera position X.
        /// </value>
        public double CameraPositionX { get; private set; }

        /// <summary>
        /// Gets the camera position Y.
        /// </summary>
        /// <value>
        /// The camera position Y.
        /// </value>
        public double CameraPositionY { get; private set; }

        /// <summary>
        /// Gets the camera position Z.
        /// </summary>
        /// <value>
        /// The camera position Z.
        /// </value>
        public double CameraPositionZ { get; private set; }

        /// <summary>
        /// Gets the camera rotation X.
        /// </summary>
        /// <value>
        /// The camera rotation X.
        /// </value>
        public double CameraRotationX { get; private set; }

        /// <summary>
        /// Gets the camera rotation Y.
        /// </summary>
        /// <value>
        /// The camera rotation Y.
        /// </value>
        public double CameraRotationY { get; private set; }

        /// <summary>
        /// Gets the camera rotation Z.
        /// </summary>
        /// <value>
        /// The camera rotation Z.
        /// </value>
        public double CameraRotationZ { get; private set; }

        #region ICameraProperty Members
        /// <summary>
        /// Gets the camera property type.
        /// </summary>
        public CameraPropertyType CameraPropertyType { get { return CameraPropertyType.RelativeToTelescope; } }
        #endregion
    }
}
