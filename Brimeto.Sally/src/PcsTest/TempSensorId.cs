/*
 * Ushort sensor selector starting at 2, from Ic19 at 2 to SmsbVert at 5.
 */
namespace Brimeto.Sally.PcsTest
{
    public enum TempSensorId : ushort
    {
        Ic19 = 2,
        Ic48,
        SmsbHor,
        SmsbVert
    }
}
