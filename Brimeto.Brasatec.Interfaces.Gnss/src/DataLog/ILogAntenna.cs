using Brimeto.Brasatec.Interfaces.Gnss.Antenna;

namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// An <see cref="T:ILogInfo"/> of GNSS receiver LogInfoType <see cref="P:LoggingInfoType.Antenna"/>.
    /// Describes the antenna.
    /// </summary>
    public interface ILogAntenna : ILogInfo
    {
        /// <summary>
        /// Defines the 'Antenna'.
        /// </summary>
        IAntenna Antenna { get; }
    }
}
