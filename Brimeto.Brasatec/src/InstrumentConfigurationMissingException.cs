/*
 * Reports a missing instrument configuration as a BrasatecException; both constructors pass 0 as
 * the second base argument.
 */
using System;

namespace Brimeto.Brasatec
{
    public class InstrumentConfigurationMissingException : BrasatecException
    {
        public InstrumentConfigurationMissingException(string message)
            : base(message, 0)
        {
        }

        public InstrumentConfigurationMissingException(string message, Exception inner)
            : base(message, 0, inner)
        {
        }
    }
}
