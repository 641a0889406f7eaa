/*
 * Ushort ADC selector, with Ad7997 as 0 and Pmic as 1.
 */
namespace Brimeto.Sally.Mx35Test
{
    public enum AdcSel : ushort
    {
        Ad7997 = 0,
        Pmic
    }
}
