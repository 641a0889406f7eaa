/*
 * Uint PLL enable state, with Unknown as 0, Enabled as 1 and Disabled as 2.
 */
namespace Brimeto.Sally.Mx35Test
{
    public enum PllEn : uint
    {
        Unknown = 0,
        Enabled,
        Disabled
    }
}
