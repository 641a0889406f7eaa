/*
 * Scan point output formats stored as uint; X_Y_Z is an alias of Cartesian, so both equal 1.
 */
namespace Brimeto.Sally.InstrumentManager
{
    public enum ScanPointFormat : uint
    {
        Cartesian = 1,
        Ply,
        X_Y_Z = Cartesian,
    }
}
