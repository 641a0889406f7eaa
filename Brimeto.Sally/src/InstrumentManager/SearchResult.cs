/*
 * Byte search outcome codes: TargetFound is 1, TargetNotFound 2 and TargetNotSet 3.
 */
namespace Brimeto.Sally.InstrumentManager
{
    public enum SearchResult : byte
    {
        TargetFound = 1,
        TargetNotFound,
        TargetNotSet
    }
}
