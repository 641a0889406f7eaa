/*
 * Explicit int values keep each mode's number fixed even if members are reordered.
 */
namespace Brimeto.Brasatec.Interfaces.WifiConfiguration
{
    public enum WifiMode : int
    {
        Off = 0,
        AccessPoint = 1,
        AdHoc = 2,
        Client = 3,
    }
}
