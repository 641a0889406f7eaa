/*
 * Uint sort key for process debug listings, with Pid as 1 and Prio as 2.
 */
namespace Brimeto.Sally.Mx35Test
{
    public enum ProcessDebugSortOption : uint
    {
        Pid = 1,
        Prio
    }
}
