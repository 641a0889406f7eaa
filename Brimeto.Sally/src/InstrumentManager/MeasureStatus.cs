/*
 * Measurement outcome codes stored as uint, with Ok at 0 and the other six numbered 1 to 6.
 */
namespace Brimeto.Sally.InstrumentManager
{
    public enum MeasureStatus : uint
    {
        Ok,
        StdDevNotReached,
        NoTarget,
        TargetLost,
        TiltOutOfRange,
        InvalidDistance,
        InvalidAngles
    }
}
