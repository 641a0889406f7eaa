/*
 * Uint variable-area trace codes that count up from Info at 3072 to Validation at 3082.
 */
namespace Brimeto.Sally.Mx35
{
    public enum TraceCodeVariableArea : uint
    {
        Info = 3072,
        Warning,
        Error,
        InitError,
        EraseError,
        PutHeaderError,
        PutDataError,
        PutCrcError,
        SetError,
        ReadError,
        Validation
    }
}
