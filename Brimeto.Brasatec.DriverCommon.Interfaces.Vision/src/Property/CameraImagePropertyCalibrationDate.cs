using Brimeto.Brasatec.Interfaces.Vision.Property;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Vision.Property
{
    /// <summary>
    /// Camera property that returns the date of the calibration of the camera hardware.
    /// </summary>
    public class CameraImagePropertyCalibrationDate : ICameraImagePropertyCalibrationDate
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CameraImagePropertyCalibrationDate"/> class.
        /// </summary>
        /// <param name="calibrationDate">The calibration date.</param>
        public CameraImagePropertyCalibrationDate(System.DateTime calibrationDate)
        {
            // Stored as given, with no time zone conversion or validation.
            CalibrationDate = calibrationDate;
        }

        /// <summary>
        /// Gets the calibration date for the camera hardware.
        /// </summary>
        /// <value>
        /// The calibration date.
        /// </value>
        public System.DateTime CalibrationDate { get; private set; }
        #region ICameraProperty Members
        /// <summary>
        /// Gets the camera property type.
        /// </summary>
        public CameraPropertyType CameraPropertyType { get { return CameraPropertyType.CalibrationDate; } }
        #endregion
        #region IImageProperty Members
        /// <summary>
        /// Gets the image property type.
        /// </summary>
        public ImagePropertyType ImagePropertyType { get { return ImagePropertyType.CalibrationDate; } }
        #endregion
    }
}
