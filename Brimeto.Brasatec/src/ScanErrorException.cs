/*
 * Scan failure exception that passes a message and numeric code to its base and records whether
 * the instrument moved during the scan. Every constructor except the one taking an error code
 * passes zero as the code. Only the message-and-flag constructor can set the moved flag to true;
 * the rest set it to false.
 */
using System;

namespace Brimeto.Brasatec
{
    public class ScanErrorException : BrasatecException
    {
        public ScanErrorException() : base("Scan error", 0)
        {
            InstrumentMovedDuringScan = false;
        }

        public ScanErrorException(string message) : base(message, 0)
        {
            InstrumentMovedDuringScan = false;
        }

        public ScanErrorException(string message, bool instrumentMovedDuringScan) : base(message, 0)
        {
            InstrumentMovedDuringScan = instrumentMovedDuringScan;
        }

        public ScanErrorException(string message, int errorCode) : base(message, errorCode)
        {
            InstrumentMovedDuringScan = false;
        }

        public ScanErrorException(string message, Exception innerException) : base(message, 0, innerException)
        {
            InstrumentMovedDuringScan = false;
        }

        public bool InstrumentMovedDuringScan { get; private set; }
    }
}
