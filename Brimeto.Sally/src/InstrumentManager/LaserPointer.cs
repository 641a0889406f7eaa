/*
 * Two-state byte switch for the laser pointer, with Off as 0 and On as 1.
 */
namespace Brimeto.Sally.InstrumentManager
{
    public enum LaserPointer : byte
    {
        Off,
        On
    }
}
