/*
 * Calculation kinds numbered 0 to 4; the zero default is ApproxSevenparam, and DatumUnknown is 4.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    public enum RtcmDatumCalculationType
    {
        ApproxSevenparam,

        ExactSevenparam,

        AbridgedMolo,

        BadekasMolo,

        DatumUnknown
    }
}
