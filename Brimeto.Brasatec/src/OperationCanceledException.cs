namespace Brimeto.Brasatec
{
    /// <summary>
    /// Indicates measurement was canceled.
    /// </summary>
    public class OperationCanceledException : BrasatecException
    {
        /// <summary>
        /// Constructs OperationCanceledException object with a message that describes the issue
        /// </summary>
        /// <param name="message">Message that informs what happened</param>
        public OperationCanceledException(string message) : base(message, 0)
        {
        }

        /// <summary>
        /// Constructs OperationCanceledException object with a message and error code that represents the sensor error
        /// </summary>
        /// <param name="message">Message that informs what happened</param>
        /// <param name="errorCode">The sensor error code</param>
        public OperationCanceledException(string message, int errorCode) : base(message, errorCode)
        {
        }
    }
}
