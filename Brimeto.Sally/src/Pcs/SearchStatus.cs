/*
 * Uint search outcomes 1 to 4, written in hex but not single bits, since FrictionMode is 3.
 */
namespace Brimeto.Sally.Pcs
{
    public enum SearchStatus : uint
    {
        TargetFound = 0x00000001,
        TargetNotFound = 0x00000002,
        FrictionMode = 0x00000003,
        Aborted = 0x00000004
    }
}
