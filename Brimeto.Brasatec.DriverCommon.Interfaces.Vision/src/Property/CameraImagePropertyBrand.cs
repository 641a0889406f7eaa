using Brimeto.Brasatec.Interfaces.Vision.Property;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Vision.Property
{
    /// <summary>
    /// Camera property that returns the brand of hardware.
    /// </summary>
    public class CameraImagePropertyBrand : ICameraImagePropertyBrand
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CameraImagePropertyBrand"/> class.
        /// </summary>
        /// <param name="brand">The brand.</param>
        public CameraImagePropertyBrand(string brand)
        {
            // Stored as given, so null or empty is allowed.
            Brand = brand;
        }

        /// <summary>
        /// Gets the brand of the camera hardware.
        /// </summary>
        /// <value>
        /// The brand.
        /// </value>
        public string Brand { get; private set; }

        #region ICameraProperty Members
        /// <summary>
        /// Gets the camera property type.
        /// </summary>
        public CameraPropertyType CameraPropertyType { get { return CameraPropertyType.Brand; } }
        #endregion

        #region IImageProperty Members
        /// <summary>
        /// Gets the image property type.
        /// </summary>
        public ImagePropertyType ImagePropertyType { get { return ImagePropertyType.Brand; } }
        #endregion
    }
}
