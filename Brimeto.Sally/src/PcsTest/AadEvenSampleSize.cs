/*
 * Uint selector codes 0 to 8; each code is an index rather than the count in its name, so Size12
 * is 5.
 */
namespace Brimeto.Sally.PcsTest
{
    public enum AadEvenSampleSize : uint
    {
        SizeNone = 0,
        Size1,
        Size2,
        Size4,
        Size8,
        Size12,
        Size16,
        Size24,
        Size32
    }
}
