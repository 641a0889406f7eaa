/*
 * Carries an hour count as a calibration parameter whose Type always reports ValidityPeriod; the
 * constructor value is only a starting point, since Hours stays settable.
 */
using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Calibration
{
    public class CalibrationParameterValidityPeriod : ICalibrationParameterValidityPeriod
    {
        public CalibrationParameterValidityPeriod(int defaultHours)
        {
            Hours = defaultHours;
        }

        public CalibrationParameterType Type
        {
            get { return CalibrationParameterType.ValidityPeriod; }
        }

        public int Hours { get; set; }
    }
}
