/*
 * Carries an antenna height configuration as a data-log parameter, tagged with the fixed
 * LogAntennaHeight type so a consumer can tell it apart from other log parameters.
 */
namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
    using Brimeto.Brasatec.Interfaces.Gnss.Antenna;
    using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

    public class LogAntennaHeightParameter : ILogAntennaHeightParameter
    {
        public LogParameterType LogParameterType
        {
            get
            {
                return LogParameterType.LogAntennaHeight;
            }
        }

        public virtual AntennaHeightConfiguration HeightConfiguration
        {
            get;
            set;
        }
    }
}
