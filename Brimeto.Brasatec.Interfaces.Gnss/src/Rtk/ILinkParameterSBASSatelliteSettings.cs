namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Link that receives SBAS corrections from the satellite.
    /// </summary>
    public interface ILinkParameterSBASSatelliteSettings : ILinkParameter
    {
    }
}
