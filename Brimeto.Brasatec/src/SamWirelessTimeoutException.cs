namespace Brimeto.Brasatec
{
    /// <summary>
    /// Indicates that SAM wireless message did not arrive in given time.
    /// </summary>
    internal class SamWirelessTimeoutException : BrasatecException
    {
        /// <summary>
        /// Constructs SamWirelessTimeoutException object with a message that describes the issue
        /// </summary>
        /// <param name="message">Message that informs what happened</param>
        public SamWirelessTimeoutException(string message) : base(message, 0)
        {
        }

        /// <summary>
        /// Constructs SamWirelessTimeoutException object with a message and error code that represents the sensor error
        /// </summary>
        /// <param name="message">Message that informs what happened</param>
        /// <param name="errorCode">The sensor error code</param>
        public SamWirelessTimeoutException(string message, int errorCode) : base(message, errorCode)
        {
        }

        /// <summary>
        /// Constructs SamWirelessTimeoutException object with a message and inner exception
        /// </summary>
        /// <param name="message">Message that informs what happened</param>
        /// <param name="inner">Inner exception</param>
        public SamWirelessTimeoutException(string message, System.Exception inner) : base(message, 0, inner)
        {
        }
    }
}
