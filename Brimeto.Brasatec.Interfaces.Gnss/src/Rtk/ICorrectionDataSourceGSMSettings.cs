/*
 * Extends the GSM correction source settings with a settable hang-up command string.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    public interface ICorrectionDataSourceGSMSettings : ICorrectionDataSourceGSMBaseSettings, ICorrectionDataSourceAdvanced, ICorrectionDataSource
	{
		string HangUpCommand
		{
			get;
			set;
		}
	}
}
