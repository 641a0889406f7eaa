using System;

namespace Brimeto.Brasatec.Interfaces.Calibration
{
    /// <summary>
    /// Defines the magnetometer calibration. 
    /// The calibration contains a manual step.
    /// </summary>
    public abstract class MagnetometerCalibration : CalibrationContainer
    {
        /// <summary>
        /// The type of this calibration.
        /// </summary>
        public override CalibrationType Type { get { return CalibrationType.MagnetometerCalibration; } }

        /// <summary>
        /// A reference to the first step of the calibration.
        /// </summary>
        public ICalibrationStepManual Step1Rotate3D { get; protected set; }
    }
}
