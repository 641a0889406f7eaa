/*
 * Uint DAC output states numbered 1 to 4, with TriState first and Active last.
 */
namespace Brimeto.Sally.PcsTest
{
    public enum DacState : uint
    {
        TriState = 1,
        WeakPulldown,
        StongPulldown,
        Active
    }
}
