namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Base station that sends its corrections by radio; adds the antenna height to the base settings.
    /// </summary>
    public interface ICorrectionDataSourceRadioBaseSettings : ICorrectionDataSourceRadioSettings, ICorrectionDataSourceBaseSettings, ICorrectionDataSourceAdvanced, ICorrectionDataSource
    {
        double AntennaHeight { get; set; }
    }
}
