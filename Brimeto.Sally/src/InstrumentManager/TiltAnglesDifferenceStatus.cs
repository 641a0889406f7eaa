/*
 * Tilt angle difference outcome codes stored as uint, from Ok at 0 to Moving at 3.
 */
namespace Brimeto.Sally.InstrumentManager
{
    public enum TiltAnglesDifferenceStatus : uint
    {
        Ok,
        NotOk,
        OutOfRange,
        Moving
    }
}
