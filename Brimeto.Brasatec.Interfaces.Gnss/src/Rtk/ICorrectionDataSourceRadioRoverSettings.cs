/*
 * Radio correction source settings that add a base station index, a short like the one in the
 * Bluetooth rover settings.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    public interface ICorrectionDataSourceRadioRoverSettings : Brimeto.Brasatec.Interfaces.Gnss.Rtk.ICorrectionDataSourceRadioSettings, Brimeto.Brasatec.Interfaces.Gnss.Rtk.ICorrectionDataSourceAdvanced, Brimeto.Brasatec.Interfaces.Gnss.Rtk.ICorrectionDataSource
    {
        short BaseStationIndex { get; set; }
    }
}
