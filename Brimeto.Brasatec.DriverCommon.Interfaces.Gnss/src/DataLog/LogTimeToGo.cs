/*
 * Wraps a signed time-to-go value as a log info item of type LogTimeToGo, fixed at construction.
 */
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
	public class LogTimeToGo : ILogTimeToGo
	{
		public LogTimeToGo(int time)
		{
			Time = time;
		}

		public int Time { get; private set; }

		public LoggingInfoType LoggingInfoType
		{
			get { return LoggingInfoType.LogTimeToGo; }
		}
	}
}
