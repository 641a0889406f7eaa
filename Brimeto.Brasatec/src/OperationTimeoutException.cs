namespace Brimeto.Brasatec
{
    /// <summary>
    /// Indicates the operation timed out.
    /// </summary>
    public class OperationTimeoutException : BrasatecException
    {
        /// <summary>
        /// Constructs OperationTimeoutException object with a message that describes the issue
        /// </summary>
        /// <param name="message">Message that informs what happened</param>
        public OperationTimeoutException(string message) : base(message, 0)
        {
        }

        /// <summary>
        /// Constructs OperationTimeoutException object with a message and error code that represents the sensor error
        /// </summary>
        /// <param name="message">Message that informs what happened</param>
        /// <param name="errorCode">The sensor error code</param>
        public OperationTimeoutException(string message, int errorCode) : base(message, errorCode)
        {
        }

        /// <summary>
        /// Constructs OperationTimeoutException object with a message and inner exception
        /// </summary>
        /// <param name="message">Message that informs what happened</param>
        /// <param name="inner">Inner exception</param>
        public OperationTimeoutException(string message, System.Exception inner) : base(message, 0, inner)
        {
        }
    }
}
