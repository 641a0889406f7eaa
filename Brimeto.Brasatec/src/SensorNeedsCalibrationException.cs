/*
 * Defines a base-library exception with the fixed message "Sensor needs calibration" and no error
 * code.
 */
namespace Brimeto.Brasatec
{
    public class SensorNeedsCalibrationException : BrasatecException
    {
        public SensorNeedsCalibrationException() : base("Sensor needs calibration", 0)
        {
        }
    }
}
