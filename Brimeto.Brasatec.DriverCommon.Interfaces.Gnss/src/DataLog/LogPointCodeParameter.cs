/*
 * Holds a point code string for a data log, tagged LogPointCode; Code stays null until a caller
 * assigns it.
 */
namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
    using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

    public class LogPointCodeParameter : ILogPointCodeParameter
    {
        public LogParameterType LogParameterType
        {
            get
            {
                return LogParameterType.LogPointCode;
            }
        }

        public virtual string Code
        {
            get;
            set;
        }
    }
}
