/*
 * Correction source settings that hold a single service name string.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    public interface ICorrectionDataSourcePPPServiceSettings : Brimeto.Brasatec.Interfaces.Gnss.Rtk.ICorrectionDataSource
    {
        string Name { get; set; }
    }
}
