using Brimeto.Brasatec.Interfaces.Gnss.Antenna;

namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// An <see cref="T:ILogParameter"/> of GNSS receiver LogParameterType <see cref="P:LogParameterType.LogAntennaHeight"/>.
    /// </summary>
    public interface ILogAntennaHeightParameter : ILogParameter
    {
        /// <summary>
        /// Antenna Height and Config
        /// </summary>
        AntennaHeightConfiguration HeightConfiguration { get; set; }
    }
}
