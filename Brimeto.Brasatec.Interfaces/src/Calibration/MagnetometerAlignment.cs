using System;

namespace Brimeto.Brasatec.Interfaces.Calibration
{
    /// <summary>
    /// Defines the magnetometer alignment calibration. 
    /// The calibration contains a manual step.
    /// </summary>
    public abstract class MagnetometerAlignment : CalibrationContainer
    {
        /// <summary>
        /// The type of this calibration.
        /// </summary>
        public override CalibrationType Type { get { return CalibrationType.MagnetometerAlignment; } }

        /// <summary>
        /// A reference to the first step of the calibration.
        /// </summary>
        public ICalibrationStepManual Step1Rotate { get; protected set; }
    }
}
