/*
 * Defines the base exception for the library, which can carry an optional integer error code. The
 * code is stored privately and shows up only in Message; a code of zero means none was given.
 */
using System;

namespace Brimeto.Brasatec
{
    public class BrasatecException : Exception
    {
        public BrasatecException(string message) : this(message, 0)
        {
        }

        public BrasatecException(string message, int errorCode) : base(message)
        {
            ErrorCode = errorCode;
        }

        public BrasatecException(string message, int errorCode, Exception inner) : base(message, inner)
        {
            ErrorCode = errorCode;
        }

        private int ErrorCode { get; set; }

        /// <summary>
        /// A nonzero code is added in parentheses, so "Timeout" with code 5 reads "Timeout (5)".
        /// With code 0 the base text is returned unchanged.
        /// </summary>
        public override string Message
        {
            get
            {
                if (ErrorCode != 0)
                {
                    return string.Format("{0} ({1})", base.Message, ErrorCode);
                }
                return base.Message;
            }
        }
    }
}
