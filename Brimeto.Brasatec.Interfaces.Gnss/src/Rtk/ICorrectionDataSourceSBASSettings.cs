namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// SBAS correction source; it has no settings of its own.
    /// </summary>
    public interface ICorrectionDataSourceSBASSettings : ICorrectionDataSource
    {
    }
}
