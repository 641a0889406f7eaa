/*
 * Byte tracking modes with values 0, 1 and 3; no member has the value 2.
 */
namespace Brimeto.Sally.InstrumentManager
{
    public enum TrackingMode : byte
    {
        IdleAngles = 0,
        AnglesOnly = 1,
        Synch = 3
    }
}
