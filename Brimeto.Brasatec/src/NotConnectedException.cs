namespace Brimeto.Brasatec
{
    /// <summary>
    /// Indicates that the operation cannot be executed when the BRASATEC object is not connected.
    /// </summary>
    public class NotConnectedException : BrasatecException
    {
        /// <summary>
        /// Constructs NotConnectedException object with "Sensor is not connected" message
        /// </summary>
        public NotConnectedException() : base("Sensor is not connected", 0)
        {
        }

        /// <summary>
        /// Constructs NotConnectedException object with message
        /// </summary>
        /// <param name="message">Message that informs what happened</param>
        public NotConnectedException(string message) : base(message, 0)
        {
        }

        /// <summary>
        /// Constructs NotConnectedException object with message and sensor error code 
        /// </summary>
        /// <param name="message">Message that informs what happened</param>
        /// <param name="errorCode">Sensor error code</param>
        public NotConnectedException(string message, int errorCode) : base(message, errorCode)
        {
        }

        /// <summary>
        /// Constructs NotConnectedException object with message and inner exception
        /// </summary>
        /// <param name="message">Message that informs what happened</param>
        /// <param name="innerException">Inner exception</param>
        public NotConnectedException(string message, System.Exception innerException) : base(message, 0, innerException)
        {
        }
    }
}
