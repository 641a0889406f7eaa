namespace Brimeto.Brasatec.Interfaces.Debug
{
    using System;

    /// <summary>
    /// Always passes 0 as the numeric code to BrasatecException, so callers tell these failures apart by
    /// type and message.
    /// </summary>
    public class DebugProcedureException : BrasatecException
    {
        // Methods
        public DebugProcedureException(string message, Exception inner) : base(message, 0, inner)
        {
        }
    }
}
