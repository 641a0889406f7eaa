using Brimeto.Brasatec.Interfaces.Gnss.Antenna;

namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// An <see cref="T:ILogInfo"/> of GNSS receiver LogInfoType <see cref="P:LoggingInfoType.AntennaHeight"/>.
    /// Extention to AntennaHeight
    /// </summary>
    public interface ILogAntennaHeight : ILogInfo
    {
        /// <summary>
        /// Antenna Height and Measurenment method
        /// </summary>
        AntennaHeightConfiguration HeightConfiguration { get; }
    }
}
