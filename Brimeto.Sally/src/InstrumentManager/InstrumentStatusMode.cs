/*
 * Numbers the instrument status reporting modes as byte values from 1 to 6.
 */
namespace Brimeto.Sally.InstrumentManager
{
    public enum InstrumentStatusMode : byte
    {
        None = 1,
        Once = 2,
        Changes = 3,
        Slow = 4,
        ImStatusOnce = 5,
        ImStatusPeriodic = 6
    }
}
