namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// GSM dial-in correction source over the receiver's internal modem.
    /// </summary>
    public interface ICorrectionDataSourceGSMInternalSettings : ICorrectionDataSourceGSMBaseSettings, ICorrectionDataSourceAdvanced, ICorrectionDataSource
    {
    }
}
