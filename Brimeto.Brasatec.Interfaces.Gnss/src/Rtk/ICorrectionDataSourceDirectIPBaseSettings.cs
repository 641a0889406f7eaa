namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Base station that serves its corrections directly over TCP from the given coordinates.
    /// </summary>
    public interface ICorrectionDataSourceDirectIPBaseSettings : ICorrectionDataSourceTCPSettings, ICorrectionDataSourceAdvanced, ICorrectionDataSource
    {
        Coordinates Coordinates { get; set; }
    }
}
