namespace Brimeto.Brasatec
{
    /// <summary>
    /// Indicates that the internet connection could not be established.
    /// </summary>
    public class InternetNotConnectedException : BrasatecException
    {
        /// <summary>
        /// Constructs InternetNotConnectedException object with "Failed to connect to the internet" message
        /// </summary>
        public InternetNotConnectedException() : base("Failed to connect to the internet", 0)
        {
        }

        /// <summary>
        /// Constructs InternetNotConnectedException object with message and error code 
        /// </summary>
        /// <param name="message">Message that informs what happened</param>
        /// <param name="errorCode">Error code that indicates more information about the actual error</param>
        public InternetNotConnectedException(string message, int errorCode) : base(message, errorCode)
        {
        }
    }
}
