using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// A SystemCalibrationReport holds the state of the SystemCalibration of a specific
    /// TotalStation after one verifying calibration or a complete calibration process.
    /// </summary>
    public abstract class SystemCalibrationReport : CalibrationContainer
    {

        /// <inheritdoc />
        public override CalibrationType Type
        {
            // Every derived report returns this same type, so code that dispatches on Type treats
            // all subclasses alike; a subclass needing a different type must override this getter
            // again.
            get { return CalibrationTypeTotalStation.SystemDiagnosticReport; }
        }

        /// <summary>
        /// Constructor that can only be used from an inheriting class as it is 'protected'
        /// </summary>
        protected SystemCalibrationReport()
        {
        }
    }
}
