/*
 * A settable log parameter holding a start DateTime, with the fixed parameter type LogStartTime.
 */
using System;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
	public class LogStartTimeParameter : ILogStartTimeParameter
	{
		public LogParameterType LogParameterType
		{
			get { return LogParameterType.LogStartTime; }
		}

		public virtual DateTime StartTime { get; set; }
	}
}
