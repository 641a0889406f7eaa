/*
 * Extends the dial-up settings with a hang-up command; the dial commands, the number and the
 * status event come from the base interface.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    public interface ICorrectionDataSourceGSMExternalSettings : Brimeto.Brasatec.Interfaces.Gnss.Rtk.ICorrectionDataSourceGSMBaseSettings, Brimeto.Brasatec.Interfaces.Gnss.Rtk.ICorrectionDataSourceAdvanced, Brimeto.Brasatec.Interfaces.Gnss.Rtk.ICorrectionDataSource
    {
        string HangUpCommand { get; set; }
    }
}
