/*
 * Wraps a byte count as a log info item whose logging info type is always AvailableMemory; the
 * count is fixed once constructed.
 */
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
	public class AvailableMemory : IAvailableMemory
	{
		public AvailableMemory(ulong bytes)
		{
			Bytes = bytes;
		}

		public ulong Bytes { get; private set; }
		public LoggingInfoType LoggingInfoType
		{
			get { return LoggingInfoType.AvailableMemory; }
		}
	}
}
