/*
 * A settable log parameter holding three unsigned times under the names 4SV, 5SV and 6SV, whose
 * parameter type is always LogFastStaticTime.
 */
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
	public class LogFastStaticTimeParameter : ILogFastStaticTimeParameter
	{
		public LogParameterType LogParameterType
		{
			get { return LogParameterType.LogFastStaticTime; }
		}

		public virtual uint Time4SV { get; set; }

		public virtual uint Time5SV { get; set; }

		public virtual uint Time6SV { get; set; }
	}
}
