using Brimeto.Brasatec.Interfaces.Vision.Property;
namespace Brimeto.Brasatec.DriverCommon.Interfaces.Vision.Property
{
    /// <summary>
    /// Provides the serial number of the camera hardware.
    /// </summary>
    public class CameraImagePropertySerialNumber : ICameraImagePropertySerialNumber
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CameraImagePropertySerialNumber"/> class.
        /// </summary>
        /// <param name="serialNumber">The serial number.</param>
        public CameraImagePropertySerialNumber(string serialNumber)
        {
            // Stored as given, so null or empty is allowed.
            SerialNumber = serialNumber;
        }

        /// <summary>
        /// Gets the serial number of the camera hardware.
        /// </summary>
        /// <value>
        /// The serial number.
        /// </value>
        public string SerialNumber { get; private set; }
        #region ICameraProperty Members
        /// <summary>
        /// Gets the camera property type.
        /// </summary>
        public CameraPropertyType CameraPropertyType { get { return CameraPropertyType.SerialNumber; } }
        #endregion

        #region IImageProperty Members
        /// <summary>
        /// Gets the image property type.
        /// </summary>
        public ImagePropertyType ImagePropertyType { get { return ImagePropertyType.SerialNumber; } }
        #endregion
    }
}
