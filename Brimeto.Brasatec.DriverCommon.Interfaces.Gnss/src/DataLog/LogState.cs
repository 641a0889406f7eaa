/*
 * Wraps a log activity state as a log info item of type LogState; the value cannot change after
 * construction.
 */
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
	public class LogState : ILogState
	{
		public LogState(LogActivityState logActivityState)
		{
			LogActivityState = logActivityState;
		}

		public LogActivityState LogActivityState { get; private set; }

		public LoggingInfoType LoggingInfoType
		{
			get { return LoggingInfoType.LogState; }
		}
	}
}
