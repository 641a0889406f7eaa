/*
 * Byte video distance codes, where Off is 1 and the four rates follow as 2 to 5.
 */
namespace Brimeto.Sally.InstrumentManager
{
    public enum VideoDistanceMode : byte
    {
        Off = 1,
        Frequency1Hz = 2,
        Frequency5Hz = 3,
        Frequency10Hz = 4,
        Frequency20Hz = 5
    }
}
