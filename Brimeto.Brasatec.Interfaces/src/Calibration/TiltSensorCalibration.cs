using System;

namespace Brimeto.Brasatec.Interfaces.Calibration
{
    /// <summary>
    /// Supports two step tilt sensor calibration measurements.
    /// According a single measurement is applicable to submit first raw observations
    /// as well as second raw observations.
    /// </summary>
    public abstract class TiltSensorCalibration : CalibrationContainer
    {
        /// <summary>
        /// Specifies the requested calibration type is a tilt sensor calibration.
        /// </summary>
        public override CalibrationType Type { get { return CalibrationType.TiltSensorCalibration; } }

        /// <summary>
        /// A reference to the first step of the calibration.
        /// </summary>
        public ICalibrationStepAutomatic Step1Calibrate { get; protected set; }
    }
}
