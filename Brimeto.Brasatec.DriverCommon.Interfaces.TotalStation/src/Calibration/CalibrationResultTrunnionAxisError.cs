/*
 * Turns a TrunnionAxisError into a calibration result by adding the fixed TrunnionAxisError result
 * type. The angle is stored by the base class.
 */
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.InstrumentErrors;
using Brimeto.Brasatec.Interfaces.Calibration;
using Brimeto.Brasatec.Interfaces.TotalStation.Calibration;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Calibration
{
    public class CalibrationResultTrunnionAxisError : TrunnionAxisError, ICalibrationResultTrunnionAxisError
    {
        public CalibrationResultTrunnionAxisError(double angle)
            : base(angle)
        {

        }

        /// <summary>
        /// The angle inherits a public setter, so unlike the collimation results it can change
        /// after construction.
        /// </summary>
        public CalibrationResultType CalibrationResultType
        {
            get { return CalibrationResultTypeTotalStation.TrunnionAxisError; }
        }
    }
}
