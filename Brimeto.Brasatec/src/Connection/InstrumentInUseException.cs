/*
 * Exception carrying a message and an error code, and optionally the exception that caused it as
 * the inner exception.
 */
namespace Brimeto.Brasatec.Connection;

using System;

public class InstrumentInUseException : BrasatecException
{
    public InstrumentInUseException(string message, int errorCode) : base(message, errorCode)
    {
    }

    public InstrumentInUseException(string message, int errorCode, Exception inner) : base(message, errorCode, inner)
    {
    }
}
