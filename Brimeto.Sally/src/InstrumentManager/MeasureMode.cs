/*
 * Measurement modes stored as uint, where AnglesOnly is 1 and Synch follows as 2.
 */
namespace Brimeto.Sally.InstrumentManager
{
    public enum MeasureMode : uint
    {
        AnglesOnly = 1,
        Synch
    }
}
