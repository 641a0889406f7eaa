/*
 * Uint selector codes 0 to 7, where each code is an index, so Size15 is 5.
 */
namespace Brimeto.Sally.PcsTest
{
    public enum AadOddSampleSize : uint
    {
        SizeNone = 0,
        Size1,
        Size3,
        Size7,
        Size11,
        Size15,
        Size23,
        Size31
    }
}
