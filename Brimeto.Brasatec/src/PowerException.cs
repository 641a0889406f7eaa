/*
 * Defines a sensor exception for power problems, with a flag saying whether the battery is low.
 */
namespace Brimeto.Brasatec
{
    public class PowerException : SensorException
    {
        /// <summary>
        /// This constructor and the one after it always set IsBatteryLow to true. Only the bool
        /// constructor lets a caller clear it.
        /// </summary>
        public PowerException() : base("Power problem")
        {
            IsBatteryLow = true;
        }

        public PowerException(string message, int errorCode) : base(message, errorCode)
        {
            IsBatteryLow = true;
        }

        public PowerException(bool isBatteryLow) : base("Power problem")
        {
            IsBatteryLow = isBatteryLow;
        }

        public bool IsBatteryLow { get; private set; }
    }
}
