namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Base of the radio correction sources; rover or base follows from Type.
    /// </summary>
    public interface ICorrectionDataSourceRadioSettings : ICorrectionDataSourceAdvanced, ICorrectionDataSource
    {
    }
}
