/*
 * Base for RTK feature objects; Type reports their RtkFeatureType.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    public interface IRtkFeature
    {
        Brimeto.Brasatec.Interfaces.Gnss.Rtk.RtkFeatureType Type { get; }
    }
}
