/*
 * Wraps a session state as a log info item whose logging info type is always SessionState; the
 * value is set only by the constructor.
 */
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
	public class LogSessionState : ILogSessionState
	{
		public LogSessionState(SessionState sessionState)
		{
			SessionState = sessionState;
		}

		public SessionState SessionState { get; private set; }

		public LoggingInfoType LoggingInfoType
		{
			get { return LoggingInfoType.SessionState; }
		}
	}
}
