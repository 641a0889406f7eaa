using Brimeto.Brasatec.Interfaces.Vision.Property;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Vision.Property
{
    /// <summary>
    /// Camera specifications.
    /// </summary>
    public class ImagePropertyCameraSpecs : IImagePropertyCameraSpecs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImagePropertyCameraSpecs"/> class.
        /// </summary>
        /// <param name="pixelSize">Size of the pixel in micrometers i.e. 5.4 would be 5.4 micrometers</param>
        public ImagePropertyCameraSpecs(double pixelSize)
        {
            // The value is in micrometers, for example 5.4 means 5.4 µm. It is not converted.
            PixelSize = pixelSize;
        }

        /// <summary>
        /// Gets the image property type.
        /// </summary>
        public ImagePropertyType ImagePropertyType
        {
            // This type is shared with the camera property type below.
            get { return ImagePropertyType.CameraSpecs; }
        }

        /// <summary>
        /// Gets the size of the pixel.
        /// </summary>
        /// <value>
        /// The size of the pixel.
        /// </value>
        public double PixelSize { get; private set; }

        #region ICameraProperty Members
        /// <summary>
        /// Gets the camera property type.
        /// </summary>
        public CameraPropertyType CameraPropertyType { get { return CameraPropertyType.CameraSpecs; } }
        #endregion
    }
}
