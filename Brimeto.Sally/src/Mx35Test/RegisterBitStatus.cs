/*
 * Uint register bit state, with Cleared as 0 and Set as 1.
 */
namespace Brimeto.Sally.Mx35Test
{
    public enum RegisterBitStatus : uint
    {
        Cleared = 0,
        Set
    }
}
