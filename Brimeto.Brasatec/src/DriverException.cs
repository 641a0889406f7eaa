namespace Brimeto.Brasatec
{
    /// <summary>
    /// Serial driver general exception
    /// </summary>
    public class DriverException : BrasatecException
    {
        /// <summary>
        /// Constructs DriverException object
        /// </summary>
        /// <param name="message">The message that informs what happened</param>
        /// <param name="errorCode">The driver error code</param>
        public DriverException(string message, int errorCode) : base(message, errorCode)
        {
        }
    }
}
