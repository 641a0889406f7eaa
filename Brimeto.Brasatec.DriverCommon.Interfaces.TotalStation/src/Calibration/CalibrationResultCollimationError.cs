/*
 * Packages the horizontal and vertical collimation angles, which CollimationErrorBase stores, as a
 * calibration result. It adds only the fixed CollimationError result type.
 */
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.InstrumentErrors;
using Brimeto.Brasatec.Interfaces.Calibration;
using Brimeto.Brasatec.Interfaces.TotalStation.Calibration;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Calibration
{
    public class CalibrationResultCollimationError : CollimationErrorBase, ICalibrationResultCollimationError	
    {
        public CalibrationResultCollimationError(double horizontalAngle, double verticalAngle)
            : base(horizontalAngle, verticalAngle)
        {
        }

        /// <summary>
        /// Every instance reports this same type, whatever its angle values are.
        /// </summary>
        public CalibrationResultType CalibrationResultType
        {
            get { return CalibrationResultTypeTotalStation.CollimationError; }
        }
    }
}
