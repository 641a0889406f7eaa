/*
 * Byte tilt status codes that skip 1, so Ok is 0 and OkButMoving is 2.
 */
namespace Brimeto.Sally.InstrumentManager
{
    public enum TiltStatus : byte
    {
        Ok = 0,
        OkButMoving = 2,
        OutOfRange = 3,
        NotCalibrated = 4,
        ReducedAccuracy = 5
    }
}
