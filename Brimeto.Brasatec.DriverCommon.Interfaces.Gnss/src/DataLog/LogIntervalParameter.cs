/*
 * A settable log parameter carrying one interval as a double, tagged with the LogInterval
 * parameter type; the setter accepts any value.
 */
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
	/// <summary>
	/// Log Interval parameter.
	/// </summary>
	public class LogIntervalParameter : ILogIntervalParameter
	{
		public LogParameterType LogParameterType
		{
			get { return LogParameterType.LogInterval;}
		}

		public virtual double Interval { get; set; }
	}
}
