using System;

namespace Brimeto.Brasatec.Interfaces.Calibration
{
    /// <summary>
    /// Thrown when a calibration operation fails.
    /// </summary>
    public class CalibrationException : BrasatecException
    {
        /// <summary>
        /// Uses error code zero.
        /// </summary>
        public CalibrationException(string message) : base(message, 0)
        {
        }

        /// <summary>
        /// Passes the caller's error code unchanged to the base exception; no message or code
        /// validation happens here.
        /// </summary>
        public CalibrationException(string message, int errorCode) : base(message, errorCode)
        {
        }

        /// <summary>
        /// Wraps an underlying failure with error code zero, so callers reading the code cannot
        /// tell wrapped failures apart by it.
        /// </summary>
        public CalibrationException(string message, Exception inner) : base(message, 0, inner)
        {
        }
    }
}
