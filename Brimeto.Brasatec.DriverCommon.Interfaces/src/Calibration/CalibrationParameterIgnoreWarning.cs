/*
 * Wraps one boolean as a calibration parameter whose Type always reports IgnoreWarning; the
 * constructor sets the starting flag, and Ignore can still be changed afterwards.
 */
using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Calibration
{
    public class CalibrationParameterIgnoreWarning : ICalibrationParameterIgnoreWarning
    {
        public CalibrationParameterIgnoreWarning(bool ignore)
        {
            Ignore = ignore;
        }

        public CalibrationParameterType Type
        {
            get { return CalibrationParameterType.IgnoreWarning; }
        }

        public bool Ignore { get; set; }
    }
}
