/*
 * Abstract controller for resetting the camera boresight adjustments, holding one automatic step
 * that a subclass assigns; its Type is CalibrationTypeVision.CameraReset.
 */
using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.Interfaces.Vision.Calibration
{
    /// <summary>
    /// Calibration controller to manage reset of the camera boresights.
    /// </summary>
    public abstract class CameraCalibrationReset : CalibrationContainer
    {
        private ICalibrationStepAutomatic _step1ResetCalibration;

        public override CalibrationType Type
        {
            get { return CalibrationTypeVision.CameraReset; }
        }

        /// <summary>
        /// Returns null until the subclass sets it through the protected setter.
        /// </summary>
        public ICalibrationStepAutomatic Step1ResetCalibration
        {
            get { return _step1ResetCalibration; }
            protected set { _step1ResetCalibration = value; }
        }
    }
}
