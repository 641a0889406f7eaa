/*
 * Packages the horizontal and vertical angles of a green high power laser collimation error as a
 * calibration result. The angles are stored by CollimationErrorBase, and this class adds only the
 * result type that separates it from the plain collimation result.
 */
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.InstrumentErrors;
using Brimeto.Brasatec.Interfaces.Calibration;
using Brimeto.Brasatec.Interfaces.TotalStation.Calibration;
using Brimeto.Brasatec.Interfaces.TotalStation.Corrections;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Calibration
{
    public class CalibrationResultGreenHighPowerLaserCollimationError : CollimationErrorBase, ICalibrationResultGreenHighPowerLaserCollimationError
    {
        public CalibrationResultGreenHighPowerLaserCollimationError(double horizontalAngle, double verticalAngle)
            : base(horizontalAngle, verticalAngle)
        {
        }

        /// <summary>
        /// This tag is the only member that separates this class from
        /// CalibrationResultCollimationError.
        /// </summary>
        public CalibrationResultType CalibrationResultType
        {
            get { return CalibrationResultTypeTotalStation.GreenHighPowerLaserCollimationError; }
        }
    }
}
