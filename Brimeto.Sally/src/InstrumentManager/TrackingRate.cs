/*
 * Byte tracking rate codes 1 to 4; each code differs from the Hz value in its name.
 */
namespace Brimeto.Sally.InstrumentManager
{
    public enum TrackingRate : byte
    {
        Frequency1Hz = 1,
        Frequency5Hz = 2,
        Frequency10Hz = 3,
        Frequency20Hz = 4
    }
}
