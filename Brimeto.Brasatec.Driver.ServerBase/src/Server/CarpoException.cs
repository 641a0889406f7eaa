/*
 * Wraps driver failures in one exception type that always carries an integer ErrorCode and a
 * WrapperError, built from a wrapper error object, from an enum code with text, or from a
 * COMException. For COM failures the full HRESULT is kept in HResult and its low 16 bits become
 * ErrorCode. Message is overridden so that on Windows CE, a code-only error with no wrapper error
 * shows the enum member name instead of the stored text.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.Driver.ServerBase.Server
{
    internal class CarpoException : Exception
    {
        #region Public Methods
        public CarpoException( CarpoWrapperError wrapperError)
            : base(wrapperError.Message)
        {
            if (wrapperError == null)
                throw new ArgumentNullException("wrapperError");

            WrapperError = wrapperError;
            ErrorCode = wrapperError.ErrorCode;
        }

        public CarpoException(CarpoErrorCodes errorCode, string message)
            : base(message)
        {
            WrapperError = CarpoWrapperError.None;
            ErrorCode = (int)errorCode;
        }

        /// <summary>
        /// The base message is built by PrepareMessage, so the inner exception's text is appended
        /// in parentheses when it has any.
        /// </summary>
        public CarpoException(CarpoWrapperError wrapperError, string message, Exception innerException)
            : base(PrepareMessage(message, innerException), innerException)
        {
            WrapperError = wrapperError;
            ErrorCode = wrapperError.ErrorCode;
        }

        public CarpoException(CarpoWrapperError wrapperError, Exception innerException)
            : base(wrapperError.Message, innerException)
        {
            if (wrapperError == null)
                throw new ArgumentNullException("wrapperError");

            if (innerException == null)
                throw new ArgumentNullException("innerException");

            WrapperError = wrapperError;
            ErrorCode = wrapperError.ErrorCode;
        }

        public CarpoException(COMException innerException)
            : base(innerException.Message, innerException)
        {
            if (innerException == null)
                throw new ArgumentNullException("innerException");

            // Example: HRESULT 0x80040005 gives ErrorCode 5, while HResult keeps the full
            // 0x80040005.
            ErrorCode = GetErrorCodeFromHResult(innerException.ErrorCode);
            HResult = innerException.ErrorCode;
            WrapperError = CarpoWrapperError.None;
        }
        #endregion //Public

        #region Private Methods
        /// <summary>
        /// Example: message "Open failed" with inner message "Port busy" gives "Open failed (Port
        /// busy)". A null inner exception, or one with empty text, returns message unchanged.
        /// </summary>
        private static string PrepareMessage(string message, Exception innerException)
        {
            if (innerException == null)
                return message;

            if (!String.IsNullOrEmpty(innerException.Message))
                return String.Format("{0} ({1})", message, innerException.Message);

            return message;
        }

        private static int GetErrorCodeFromHResult(int hResult)
        {
            // Shifting left and then arithmetically right keeps the low 16 bits sign-extended.
            // 0x80040005 gives 5, and a low word of 0xFFFF gives -1, not 65535.
            return hResult << 16 >> 16;
        }
        #endregion //Private

        #region Public Properties
        public override string Message
        {
            get
            {
                // The name substitution happens only on Windows CE, only without a wrapper error,
                // and only when ErrorCode matches a named CarpoErrorCodes member. Every other case
                // returns the text given at construction.
                if (WrapperError == CarpoWrapperError.None)
                {
                    if (Environment.OSVersion.Platform == PlatformID.WinCE)
                    {
                        if (Enum.IsDefined(typeof(CarpoErrorCodes), ErrorCode))
                        {
                            return ((CarpoErrorCodes)ErrorCode).ToString();
                        }
                    }
                }

                return base.Message;
            }
        }

        public int ErrorCode { get; private set; }
        public CarpoWrapperError WrapperError { get; private set; }
        #endregion //Public Properties
    }
}
