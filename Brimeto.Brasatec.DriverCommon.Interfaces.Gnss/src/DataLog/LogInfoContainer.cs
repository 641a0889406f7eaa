/*
 * Holds a sequence of log info items and finds them by their runtime type.
 */
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
	public class LogInfoContainer : ILogInfoContainer
	{
		/// <summary>
		/// Stored as given and not copied, so each lookup enumerates the caller's sequence again
		/// and sees any later changes to it.
		/// </summary>
		private readonly IEnumerable<ILogInfo> _logInfos;
		public LogInfoContainer(IEnumerable<ILogInfo> logInfos)
		{
			_logInfos = logInfos;
		}
        public bool HasLogInfo<TLogInfo>(LoggingInfoType<TLogInfo> loggingInfoType) where TLogInfo : ILogInfo
        {
            return _logInfos.OfType<TLogInfo>().Any();
        }

        public TLogInfo GetLogInfo<TLogInfo>(LoggingInfoType<TLogInfo> loggingInfoType) where TLogInfo : ILogInfo
		{
            // Returns the first item of type TLogInfo in sequence order; when none is present it
            // falls through to default, which is null for reference types.
            foreach (var logInfo in _logInfos.OfType<TLogInfo>())
            {
                return logInfo;
            }
            return default(TLogInfo);
		}
	}
}
