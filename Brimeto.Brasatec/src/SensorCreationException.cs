/*
 * Reports sensor creation failures as a BrasatecException; each constructor passes 0 as the second
 * base argument.
 */
using System;

namespace Brimeto.Brasatec
{
    public class SensorCreationException : BrasatecException
    {
        /// <summary>
        /// Uses a fixed generic message when the caller supplies none.
        /// </summary>
        public SensorCreationException()
            : base("Failed to create sensor", 0)
        {
        }

        public SensorCreationException(string message)
            : base(message, 0)
        {
        }

        public SensorCreationException(string message, Exception innerException)
            : base(message, 0, innerException)
        {
        }
    }
}
