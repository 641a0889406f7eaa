/*
 * Adds one Coordinates value to the NTRIP settings and nothing else. The server, credentials and
 * mount point are set through the inherited interfaces.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    public interface ICorrectionDataSourceNTRIPWithVRSPositionSettings :
        Brimeto.Brasatec.Interfaces.Gnss.Rtk.ICorrectionDataSourceNTRIPSettings,
        Brimeto.Brasatec.Interfaces.Gnss.Rtk.ICorrectionDataSourceTCPSettings,
        Brimeto.Brasatec.Interfaces.Gnss.Rtk.ICorrectionDataSource,
        Brimeto.Brasatec.Interfaces.Gnss.Rtk.ICorrectionDataSourceAdvanced
    {
        Brimeto.Brasatec.Interfaces.Gnss.Coordinates Coordinates { get; set; }
    }
}
