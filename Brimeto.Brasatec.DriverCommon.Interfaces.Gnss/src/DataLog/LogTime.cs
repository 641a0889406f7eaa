/*
 * Two immutable log info items that report logging times: one holds a single unsigned time, the
 * other holds three times under the names 4SV, 5SV and 6SV.
 */
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
	/// <summary>
	/// Log time info class.
	/// </summary>
	public class LogTime : ILogTime
	{
		public LogTime(uint time)
		{
			Time = time;
		}
		public uint Time { get; private set; }

		public LoggingInfoType LoggingInfoType
		{
			get { return LoggingInfoType.LoggingTime; }
		}
	}

	/// <summary>
	/// The read-only counterpart of LogFastStaticTimeParameter, reported as LoggingTimeFastStatic
	/// rather than LoggingTime.
	/// </summary>
	public class LogTimeFastStatic : ILogTimeFastStatic
	{
		public LogTimeFastStatic(uint time4SV, uint time5SV, uint time6SV)
		{
			Time4SV = time4SV;
			Time5SV = time5SV;
			Time6SV = time6SV;
		}

		public uint Time4SV { get; private set; }
		public uint Time5SV { get; private set; }
		public uint Time6SV { get; private set; }

		public LoggingInfoType LoggingInfoType
		{
			get { return LoggingInfoType.LoggingTimeFastStatic; }
		}
	}
}
