namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Link that receives RTX corrections from the satellite.
    /// </summary>
    public interface ILinkParameterRTXSatelliteSettings : ILinkParameter
    {
    }
}
