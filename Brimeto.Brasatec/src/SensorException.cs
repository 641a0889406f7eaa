/*
 * Defines the base-library exception for sensors, which the power and USB exceptions derive from.
 * Without an explicit code it uses 0, so Message stays unadorned.
 */
namespace Brimeto.Brasatec
{
    public class SensorException : BrasatecException
    {
        public SensorException(string message) : base(message, 0)
        {
        }

        public SensorException(string message, int errorCode) : base(message, errorCode)
        {
        }

        public SensorException(string message, System.Exception inner) : base(message, 0, inner)
        {
        }
    }
}
