/*
 * Defines the base-library exception for a busy sensor. Every constructor uses error code 0, so
 * Message is never given a code suffix. The last constructor also keeps an inner exception.
 */
namespace Brimeto.Brasatec
{
    public class SensorBusyException : BrasatecException
    {
        public SensorBusyException() : base("Sensor busy", 0)
        {
        }

        public SensorBusyException(string message) : base(message, 0)
        {
        }

        public SensorBusyException(string message, int errorCode) : base(message, errorCode)
        {
        }

        public SensorBusyException(string message, System.Exception innerException) : base(message, 0, innerException)
        {
        }
    }
}
