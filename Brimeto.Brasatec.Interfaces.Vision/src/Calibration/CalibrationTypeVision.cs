using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.Interfaces.Vision.Calibration
{
    /// <summary>
    /// Defines the calibration types implemented in the Vision interface.
    /// </summary>
    public class CalibrationTypeVision : CalibrationType
    {
        /// <summary>
        /// Calibrates the camera.
        /// <returns>A calibration controller to manage the calibration process.</returns>
        /// </summary>
        public static readonly CalibrationType<CameraCalibration> Camera =
            new CalibrationType<CameraCalibration>("Camera");

        /// <summary>
        /// Automatically calibrates the camera with a predefined target.
        /// <returns>A calibration controller to manage the calibration process.</returns>
        /// </summary>
        public static readonly CalibrationType<CameraCalibrationAutomatic> CameraAutomatic =
            new CalibrationType<CameraCalibrationAutomatic>("CameraAutomatic");

        /// <summary>
        /// Resets (zeroes) the camera boresight adjustments.
        /// <returns>A calibration controller to manage the calibration process.</returns>
        /// </summary>
        public static readonly CalibrationType<CameraCalibrationReset> CameraReset =
            new CalibrationType<CameraCalibrationReset>("CameraReset");

        /// <summary>
        /// A private constructor means no instances of this class are created; only its static
        /// fields are used.
        /// </summary>
        private CalibrationTypeVision(string name) : base(name)
        {
        }
    }
}
