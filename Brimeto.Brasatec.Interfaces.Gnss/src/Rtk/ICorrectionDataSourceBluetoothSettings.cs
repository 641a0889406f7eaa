namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Base of the correction sources that come over Bluetooth.
    /// </summary>
    public interface ICorrectionDataSourceBluetoothSettings : ICorrectionDataSourceAdvanced, ICorrectionDataSource
    {
    }
}
