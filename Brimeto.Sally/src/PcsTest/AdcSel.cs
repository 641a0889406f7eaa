/*
 * Uint ADC selector codes 0 to 3, with the on-board ADC first.
 */
namespace Brimeto.Sally.PcsTest
{
    public enum AdcSel : uint
    {
        OnX35BoardAdc = 0,
        PMic,
        ExtAdc1,
        ExtAdc2
    }
}
