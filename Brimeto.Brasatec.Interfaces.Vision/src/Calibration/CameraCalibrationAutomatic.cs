/*
 * Abstract controller for the shorter automatic camera calibration, with four step slots that a
 * subclass fills through protected setters: one manual aim, one automatic measurement, a result
 * and an automatic apply step. Unlike CameraCalibration, it has a single measuring pass and no
 * face change.
 */
using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.Interfaces.Vision.Calibration
{
    /// <summary>
    /// Calibration controller to manage automatic camera calibration process.
    /// </summary>
    public abstract class CameraCalibrationAutomatic : CalibrationContainer
    {
        /// <summary>
        /// These slots are null until a derived class sets them.
        /// </summary>
        private ICalibrationStepManual _step1AimToTarget;
        private ICalibrationStepAutomatic _step2Measure;
        private ICalibrationStepResult _step3Result;
        private ICalibrationStepAutomatic _step4ApplyResults;

        /// <summary>
        /// Reports CalibrationTypeVision.CameraAutomatic, whose generic argument is this class.
        /// </summary>
        public override CalibrationType Type
        {
            get { return CalibrationTypeVision.CameraAutomatic; }
        }

        public ICalibrationStepManual Step1AimToTarget
        {
            get { return _step1AimToTarget; }
            protected set { _step1AimToTarget = value; }
        }

        public ICalibrationStepAutomatic Step2Measure
        {
            get { return _step2Measure; }
            protected set { _step2Measure = value; }
        }

        public ICalibrationStepResult Step3Result
        {
            get { return _step3Result; }
            protected set { _step3Result = value; }
        }

        public ICalibrationStepAutomatic Step4ApplyResults
        {
            get { return _step4ApplyResults; }
            protected set { _step4ApplyResults = value; }
        }
    }
}
