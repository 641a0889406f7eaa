/*
 * Task state stored as uint, with Idle as 0 and Suspended as 1.
 */
namespace Brimeto.Sally.InstrumentManager
{
    public enum SuspendableTaskState : uint
    {
        Idle,
        Suspended
    }
}
