/*
 * Wraps a DateTime as a log info item of type LogStartTime; the time is stored unchanged, with no
 * Kind conversion.
 */
using System;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
	public class LogStartTime : ILogStartTime
	{
		public LogStartTime(DateTime startTime)
		{
			StartTime = startTime;
		}

		public DateTime StartTime { get; private set; }

		public LoggingInfoType LoggingInfoType
		{
			get { return LoggingInfoType.LogStartTime; }
		}
	}
}
