namespace Brimeto.Brasatec
{
    /// <summary>
    /// Indicates an argument to a method is invalid
    /// </summary>
    public class InvalidParameterException : BrasatecException
    {
        /// <summary>
        /// Constructs InvalidParameterException object with a message that describes the issue
        /// </summary>
        /// <param name="message">Message that informs what happened</param>
        public InvalidParameterException(string message) : base(message, 0)
        {
        }

        /// <summary>
        /// Constructs InvalidParameterException object with a message and error code that represents the sensor error
        /// </summary>
        /// <param name="message">Message that informs what happened</param>
        /// <param name="errorCode">The sensor error code</param>
        public InvalidParameterException(string message, int errorCode) : base(message, errorCode)
        {
        }

        /// <summary>
        /// Constructs InvalidParameterException object with a message and inner exception
        /// </summary>
        /// <param name="message">Message that informs what happened</param>
        /// <param name="inner">Inner exception</param>
        public InvalidParameterException(string message, System.Exception inner) : base(message, 0, inner)
        {
        }
    }
}
