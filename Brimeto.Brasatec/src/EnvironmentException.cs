/*
 * Sensor exception with a fixed message that records the dark-environment flag given at
 * construction.
 */
namespace Brimeto.Brasatec
{
    public class EnvironmentException : SensorException
    {
        public EnvironmentException(bool isDarkEnvironment) : base("Environment problem")
        {
            IsDarkEnvironment = isDarkEnvironment;
        }

        public bool IsDarkEnvironment { get; private set; }
    }
}
