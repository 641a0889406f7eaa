/*
 * Height kinds numbered 0 to 3; the zero default is Geometric, and UnknownGeoid is 3.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    public enum RtcmHeightIndicationType
    {
        Geometric,

        LocalPhysical,

        WGS84Physical,

        UnknownGeoid
    }
}
