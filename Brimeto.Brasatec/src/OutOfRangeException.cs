using System;

namespace Brimeto.Brasatec
{
    /// <summary>
    /// Internal, so code outside this assembly cannot catch it by type, only as BrasatecException.
    /// </summary>
    internal class OutOfRangeException : BrasatecException
    {
        public OutOfRangeException(string message)
            : base(message, 0)
        {
        }

        public OutOfRangeException(string message, Exception inner)
            : base(message, 0, inner)
        {
        }
    }
}
