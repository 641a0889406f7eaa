/*
 * PPP feature holding a service name, like the PPP service source settings.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    public interface IRtkFeaturePPP : Brimeto.Brasatec.Interfaces.Gnss.Rtk.IRtkFeature
    {
        string Name { get; set; }
    }
}
