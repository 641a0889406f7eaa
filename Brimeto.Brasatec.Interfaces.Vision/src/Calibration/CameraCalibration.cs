/*
 * Abstract controller for a two-face camera calibration. A concrete subclass fills the seven step
 * slots through the protected setters, and callers read them back through the public getters. By
 * their names, the steps go in this order: aim manually and measure automatically on face one,
 * change face, aim and measure again on face two, then a result step and an automatic apply step.
 */
using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.Interfaces.Vision.Calibration
{
    /// <summary>
    /// Calibration controller to manage the calibration process.
    /// </summary>
    public abstract class CameraCalibration : CalibrationContainer
    {
        /// <summary>
        /// Each step field stays null until a subclass assigns it. The getters make no check, so
        /// reading a step before setup returns null.
        /// </summary>
        private ICalibrationStepManual _step1AimToTarget;
        private ICalibrationStepAutomatic _step2MeasureOnFace1;
        private ICalibrationStepAutomatic _step3ChangeFace;
        private ICalibrationStepManual _step4AimToTarget;
        private ICalibrationStepAutomatic _step5MeasureOnFace2;
        private ICalibrationStepResult _step6Result;
        private ICalibrationStepAutomatic _step7ApplyResults;

        /// <summary>
        /// Ties every instance to the shared CalibrationTypeVision.Camera object, whose generic
        /// argument is this class.
        /// </summary>
        public override CalibrationType Type
        {
            get { return CalibrationTypeVision.Camera; }
        }

        public ICalibrationStepManual Step1AimToTarget
        {
            get { return _step1AimToTarget; }
            protected set { _step1AimToTarget = value; }
        }

        public ICalibrationStepAutomatic Step2MeasureOnFace1
        {
            get { return _step2MeasureOnFace1; }
            protected set { _step2MeasureOnFace1 = value; }
        }

        public ICalibrationStepAutomatic Step3ChangeFace
        {
            get { return _step3ChangeFace; }
            protected set { _step3ChangeFace = value; }
        }

        public ICalibrationStepManual Step4AimToTarget
        {
            get { return _step4AimToTarget; }
            protected set { _step4AimToTarget = value; }
        }

        public ICalibrationStepAutomatic Step5MeasureOnFace2
        {
            get { return _step5MeasureOnFace2; }
            protected set { _step5MeasureOnFace2 = value; }
        }

        public ICalibrationStepResult Step6Result
        {
            get { return _step6Result; }
            protected set { _step6Result = value; }
        }

        public ICalibrationStepAutomatic Step7ApplyResults
        {
            get { return _step7ApplyResults; }
            protected set { _step7ApplyResults = value; }
        }
    }
}
