/*
 * Uint swap switch, with NoSwap as 0 and Swap as 1.
 */
namespace Brimeto.Sally.PcsTest
{
    public enum MadSwap : uint
    {
        NoSwap = 0,
        Swap
    }
}
