namespace Brimeto.Brasatec
{
    /// <summary>
    /// Indicates an exception about instrument movement in the middle of the measurement.
    /// </summary>
    public class MovementException : SensorException
    {
        /// <summary>
        /// Constructs MovementException object with message and error code that correspond to the error during instrument operation.
        /// </summary>
        /// <param name="message">Message that informs what happened.</param>
        /// <param name="errorCode">Error code that indicates more information about the actual error.</param>
        public MovementException(string message, int errorCode) : base(message, errorCode)
        {
            // This constructor always reports an error, never a warning, whatever the error code.
            IsWarning = false;
        }

        /// <summary>
        /// Constructs MovementException object with "Instrument has been moved" message.
        /// </summary>
        /// <param name="isWarning">Expect a movement warning rather than an error.</param>
        public MovementException(bool isWarning = false) : base("Instrument has been moved")
        {
            // Only this constructor can mark the movement as a warning; it defaults to false.
            IsWarning = isWarning;
        }

        /// <summary>
        /// Fixed at construction; callers branch on it to decide whether the measurement may
        /// continue.
        /// </summary>
        private bool isWarning = false;

        /// <summary>
        /// True if the result is a warning instead of an error.
        /// </summary>
        public bool IsWarning
        {
            get
            {
                return isWarning;
            }

            private set
            {
                isWarning = value;
            }
        }
    }
}
