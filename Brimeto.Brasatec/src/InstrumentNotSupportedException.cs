namespace Brimeto.Brasatec
{
    /// <summary>
    /// Indicates feature is not supported for this sensor.
    /// </summary>
    public class InstrumentNotSupportedException : BrasatecException
    {
        /// <summary>
        /// Constructs InstrumentNotSupportedException object with a message that describes the issue
        /// </summary>
        /// <param name="message">Message that informs what happened</param>
        public InstrumentNotSupportedException(string message) : base(message, 0)
        {
        }

        /// <summary>
        /// Constructs InstrumentNotSupportedException object with a message and error code that represents the sensor error 
        /// </summary>
        /// <param name="message">Message that informs what happened</param>
        /// <param name="errorCode">The sensor error code</param>
        public InstrumentNotSupportedException(string message, int errorCode) : base(message, errorCode)
        {
            
        }

        /// <summary>
        /// Constructs InstrumentNotSupportedException object with a message and inner exception
        /// </summary>
        /// <param name="message">Message that informs what happened</param>
        /// <param name="inner">Inner exception</param>
        public InstrumentNotSupportedException(string message, System.Exception inner) : base(message, 0, inner)
        {
        }
    }
}
