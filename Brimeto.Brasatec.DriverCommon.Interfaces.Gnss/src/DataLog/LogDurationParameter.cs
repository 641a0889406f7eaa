/*
 * Holds a log duration as an unsigned integer for a data log, tagged LogDuration; the value is
 * zero until a caller assigns it.
 */
namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
    using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

    public class LogDurationParameter : ILogDurationParameter
    {
        public LogParameterType LogParameterType
        {
            get
            {
                return LogParameterType.LogDuration;
            }
        }

        public virtual uint Duration
        {
            get;
            set;
        }
    }
}
