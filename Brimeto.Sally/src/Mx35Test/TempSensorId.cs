/*
 * Ushort temperature sensor selector, with PMic as 0 and Tcn75 as 1.
 */
namespace Brimeto.Sally.Mx35Test
{
    public enum TempSensorId : ushort
    {
        PMic = 0,
        Tcn75
    }
}
