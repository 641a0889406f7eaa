namespace Brimeto.Brasatec
{
    /// <summary>
    /// Indicates an exception that occurs during GSM modem operation
    /// </summary>
    public class GSMModemException : SensorException
    {
        /// <summary>
        /// Constructs a GSM modem exception
        /// </summary>
        /// <param name="isLinkDown">True = link is down</param>
        /// <param name="isSimCardNotDetected">True = SIM card is not present in the module</param>
        /// <param name="isSimCardPinWrong">True = SIM card operator does not accept the PIN code</param>
        /// <param name="isSimCardLocked">True = SIM card is locked by the network operator</param>
        public GSMModemException(bool isLinkDown, bool isSimCardNotDetected, bool isSimCardPinWrong, bool isSimCardLocked) : base("Internal modem problem ")
        {
            // Each flag is independent; several can be true at once, and all four false still
            // yields the same message.
            IsLinkDown = isLinkDown;
            IsSimCardNotDetected = isSimCardNotDetected;
            IsSimCardPinWrong = isSimCardPinWrong;
            IsSimCardLocked = isSimCardLocked;
        }

        /// <summary>
        /// Set only through the constructor, so the flags are fixed once the exception is thrown.
        /// </summary>
        private bool isLinkDown = false;

        /// <summary>
        /// True = link is down
        /// </summary>
        public bool IsLinkDown
        {
            get
            {
                return isLinkDown;
            }
            // Private setters keep catch blocks from altering the reported modem state.
            private set
            { 
                isLinkDown = value;
            }
        }

        private bool isSimCardNotDetected = false;

        /// <summary>
        /// True = SIM card is not present in the module
        /// </summary>
        public bool IsSimCardNotDetected
        {
            get
            {
                return isSimCardNotDetected;
            }
            private set
            { 
                isSimCardNotDetected = value;
            }
        }

        private bool isSimCardPinWrong = false;

        /// <summary>
        /// True = SIM card operator does not accept the PIN code
        /// </summary>
        public bool IsSimCardPinWrong
        {
            get
            {
                return isSimCardPinWrong;
            }
            private set
            { 
                isSimCardPinWrong = value;
            }
        }

        private bool isSimCardLocked = false;

        /// <summary>
        /// True = SIM card is locked by the network operator
        /// </summary>
        public bool IsSimCardLocked
        {
            get
            {
                return isSimCardLocked;
            }
            // Each flag is set once, in the constructor, and read only by callers inspecting the
            // caught exception.
            private set
            { 
                isSimCardLocked = value;
            }
        }
    }
}
