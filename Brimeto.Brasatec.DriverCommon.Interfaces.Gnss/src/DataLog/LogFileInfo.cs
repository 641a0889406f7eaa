/*
 * Wraps a receiver file description as a log info item of type LogFileInfo; the reference is kept
 * exactly as passed, null included, and cannot be replaced later.
 */
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;
using Brimeto.Brasatec.Interfaces.Gnss.ReceiverFiles;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
	public class LogFileInfo : ILogFileInfo
	{
		public LogFileInfo(IReceiverFileInfo receiverFileInfo)
		{
			ReceiverFileInfo = receiverFileInfo;
		}

		public IReceiverFileInfo ReceiverFileInfo { get; private set; }

		public LoggingInfoType LoggingInfoType
		{
			get { return LoggingInfoType.LogFileInfo; }
		}
	}
}
