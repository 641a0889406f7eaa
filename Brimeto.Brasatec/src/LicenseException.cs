namespace Brimeto.Brasatec
{
    /// <summary>
    /// Invalid or not valid license exception
    /// </summary>
    public class LicenseException : BrasatecException
    {
        /// <summary>
        /// Constructs LicenseException object with "The license is invalid" message 
        /// </summary>
        public LicenseException() : this("The license is invalid")
        {            
        }

        /// <summary>
        /// Constructs LicenseException object with a message that describes the issue
        /// </summary>
        /// <param name="message">Message that informs what happened</param>
        public LicenseException(string message) : base(message, 0)
        {            
        }

        /// <summary>
        /// Constructs LicenseException object with a message and error code that represents the sensor error
        /// </summary>
        /// <param name="message">Message that informs what happened</param>
        /// <param name="errorCode">The sensor error code</param>
        public LicenseException(string message, int errorCode) : base(message, errorCode)
        {            
        }

        /// <summary>
        /// Constructs LicenseException object with a message and inner exception
        /// </summary>
        /// <param name="message">Message that informs what happened</param>
        /// <param name="innerException">Inner exception</param>
        public LicenseException(string message, System.Exception innerException) : base(message, 0, innerException)
        {            
        }
    }
}
