/*
 * Uint source selector with Debug as 0 and External as 1, unlike AadSource, which starts at 1.
 */
namespace Brimeto.Sally.PcsTest
{
    public enum MadSource : uint
    {
        Debug = 0,
        External
    }
}
