namespace Brimeto.Brasatec.Driver.ServerBase.Server
{
    /// <summary>
    /// Errors found by the wrapper itself rather than reported by the native server. Only the
    /// static instances exist, so instances are compared by reference. The codes are negative so
    /// they never clash with CarpoErrorCodes, which the mapper checks first.
    /// </summary>
    internal sealed class CarpoWrapperError
    {
        public static readonly CarpoWrapperError None = new CarpoWrapperError(0, "No error.");
        public static readonly CarpoWrapperError NotConnected = new CarpoWrapperError(-1, "The instrument is not connected.");
        public static readonly CarpoWrapperError ConnectionLost = new CarpoWrapperError(-2, "The connection to the instrument is lost.");
        public static readonly CarpoWrapperError ConnectionLostTemporary = new CarpoWrapperError(-3, "The connection to the instrument is temporarily lost.");
        public static readonly CarpoWrapperError Locked = new CarpoWrapperError(-4, "The instrument is locked.");
        public static readonly CarpoWrapperError Timeout = new CarpoWrapperError(-5, "The operation timed out.");
        public static readonly CarpoWrapperError Initialization = new CarpoWrapperError(-6, "The instrument driver could not be initialized.");
        public static readonly CarpoWrapperError Events = new CarpoWrapperError(-7, "The instrument events could not be registered.");
        public static readonly CarpoWrapperError Cancel = new CarpoWrapperError(-8, "The operation was cancelled.");
        public static readonly CarpoWrapperError Internal = new CarpoWrapperError(-9, "An internal error occurred.");
        public static readonly CarpoWrapperError BatteryLow = new CarpoWrapperError(-10, "The instrument battery is low.");
        public static readonly CarpoWrapperError RadioBatteryLow = new CarpoWrapperError(-11, "The radio battery is low.");

        private CarpoWrapperError(int errorCode, string message)
        {
            ErrorCode = errorCode;
            Message = message;
        }

        public int ErrorCode { get; private set; }

        public string Message { get; private set; }

        public static explicit operator int(CarpoWrapperError wrapperError)
        {
            return wrapperError.ErrorCode;
        }
    }
}
