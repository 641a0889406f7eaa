/*
 * Scan failure exception with a flag for whether the instrument moved during the scan; one
 * constructor sets the flag, and the rest leave it false.
 */
namespace Brimeto.Brasatec.Interfaces;

using System;

public class ScanErrorException : BrasatecException
{
    public ScanErrorException() : base("Scan error")
    {
        InstrumentMovedDuringScan = false;
    }

    public ScanErrorException(string message) : base(message)
    {
        InstrumentMovedDuringScan = false;
    }

    public ScanErrorException(string message, bool instrumentMovedDuringScan) : base(message)
    {
        InstrumentMovedDuringScan = instrumentMovedDuringScan;
    }

    public ScanErrorException(string message, int errorCode) : base(message, errorCode)
    {
        InstrumentMovedDuringScan = false;
    }

    /// <summary>
    /// The base overload that takes an inner exception also needs an error code, so 0 is passed
    /// here.
    /// </summary>
    public ScanErrorException(string message, Exception innerException) : base(message, 0, innerException)
    {
        InstrumentMovedDuringScan = false;
    }

    public bool InstrumentMovedDuringScan { get; private set; }
}
