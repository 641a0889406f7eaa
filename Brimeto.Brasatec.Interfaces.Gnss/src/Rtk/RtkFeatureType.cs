/*
 * Feature kinds numbered 0 to 3, used by the survey's feature queries and by CreateRtkFeature.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    public enum RtkFeatureType
    {
        XFill,

        UserIdentification,

        PPPService,

        Sbas
    }
}
