/*
 * Holds a point name string for a data log, tagged LogPointName; Name stays null until a caller
 * assigns it.
 */
namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
    using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

    public class LogPointNameParameter : ILogPointNameParameter
    {
        public LogParameterType LogParameterType
        {
            get
            {
                return LogParameterType.LogPointName;
            }
        }

        public virtual string Name
        {
            get;
            set;
        }
    }
}
