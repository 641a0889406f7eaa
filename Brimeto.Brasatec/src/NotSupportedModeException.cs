namespace Brimeto.Brasatec
{
    /// <summary>
    /// Indicates an operation (method or property set) can not be executed in current sensor mode.
    /// </summary>
    public class NotSupportedModeException : BrasatecException
    {
        /// <summary>
        /// Constructs NotSupportedModeException object with a message that describes the issue
        /// </summary>
        /// <param name="message">Message that informs what happened</param>
        public NotSupportedModeException(string message) : base(message, 0)
        {
        }

        /// <summary>
        /// Constructs NotSupportedModeException object with a message and error code that represents the sensor error
        /// </summary>
        /// <param name="message">Message that informs what happened</param>
        /// <param name="errorCode">The sensor error code</param>
        public NotSupportedModeException(string message, int errorCode) : base(message, errorCode)
        {
        }

        /// <summary>
        /// Constructs NotSupportedModeException object with a message and inner exception
        /// </summary>
        /// <param name="message">Message that informs what happened</param>
        /// <param name="innerException">Inner exception</param>
        public NotSupportedModeException(string message, System.Exception innerException) : base(message, 0, innerException)
        {
        }
    }
}
