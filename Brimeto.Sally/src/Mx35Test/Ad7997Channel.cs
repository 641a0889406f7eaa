/*
 * Uint channel selector running from Vin1 at 0 to Vin8 at 7.
 */
namespace Brimeto.Sally.Mx35Test
{
    public enum Ad7997Channel : uint
    {
        Vin1 = 0,
        Vin2,
        Vin3,
        Vin4,
        Vin5,
        Vin6,
        Vin7,
        Vin8
    }
}
