namespace Brimeto.Brasatec
{
    /// <summary>
    /// Indicates an operation is not supported.
    /// </summary>
    public class OperationNotSupportedException : BrasatecException
    {
        /// <summary>
        /// Constructs OperationNotSupportedException object with a message that describes the issue
        /// </summary>
        /// <param name="message">Message that informs what happend</param>
        public OperationNotSupportedException(string message) : base(message, 0)
        {
        }

        /// <summary>
        /// Constructs OperationNotSupportedException object with a message and error code that represents the sensor error
        /// </summary>
        /// <param name="message">Message that informs what happend</param>
        /// <param name="errorCode">The sensor error code</param>
        public OperationNotSupportedException(string message, int errorCode) : base(message, errorCode)
        {
        }

        /// <summary>
        /// Constructs OperationNotSupportedException object with a message and inner exception
        /// </summary>
        /// <param name="message">Message that informs what happend</param>
        /// <param name="inner">Inner exception</param>
        public OperationNotSupportedException(string message, System.Exception inner) : base(message, 0, inner)
        {
        }
    }
}
