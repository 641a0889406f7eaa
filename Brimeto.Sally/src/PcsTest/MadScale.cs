/*
 * Uint scale switch, with NoScale as 0 and AutoScale as 1.
 */
namespace Brimeto.Sally.PcsTest
{
    public enum MadScale : uint
    {
        NoScale = 0,
        AutoScale = 1
    }
}
