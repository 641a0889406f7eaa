/*
 * Movement state codes stored as uint: Moving is 0, NotMoving 1 and Locked 2.
 */
namespace Brimeto.Sally.InstrumentManager
{
    public enum MovementStatus : uint
    {
        Moving,
        NotMoving,
        Locked
    }
}
