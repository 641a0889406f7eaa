/*
 * RTK feature carrying a settable user id string.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    public interface IRtkFeatureUserIdentification : Brimeto.Brasatec.Interfaces.Gnss.Rtk.IRtkFeature
    {
        string UserId { get; set; }
    }
}
