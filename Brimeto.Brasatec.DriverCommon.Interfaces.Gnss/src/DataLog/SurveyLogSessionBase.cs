/*
 * An abstract survey log session whose drivers supply the settings, the parameter factory and the
 * supported parameter list. Subclasses push status to listeners by building a LogInfoContainer and
 * passing it to OnLogInfoUpdate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;
using Brimeto.Brasatec.Interfaces.Gnss.ReceiverFiles;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
	public abstract class SurveyLogSessionBase : ISurveyLogSession
	{
		#region Implementation of ISurveyLogSession

		public abstract LogSettings CurrentLogSettings { get; protected set; }
		public virtual event EventHandler<LogInfoUpdateEventArgs> LogInfoUpdate;

		public virtual bool IsSupportedSessionLogParameterType(LogParameterType logParameterType)
		{
			// Asks the abstract list on every call and does a linear search of it.
			return ListSupportedSessionLogParameterTypes().Contains(logParameterType);
		}

		public abstract TLogParameter CreateSessionLogParameter<TLogParameter>(LogParameterType<TLogParameter> logParameterType) where TLogParameter : ILogParameter;
		public abstract IEnumerable<LogParameterType> ListSupportedSessionLogParameterTypes();

		public abstract SurveyLogSessionType SurveyLogSessionType { get; }
		#endregion

		public void OnLogInfoUpdate(LogInfoContainer logInfoContainer)
		{
			// Copying the handler to a local first means an unsubscribe on another thread between
			// the null check and the call cannot cause a NullReferenceException; with no
			// subscribers nothing is raised.
			var lif = LogInfoUpdate;
			if (lif != null) lif(this, new LogInfoUpdateEventArgs(logInfoContainer));
		}

        #region Implementation of ISurveyLogSessionBeta

        public abstract IReceiverFileInfo LogFileInfo { get; set; }

        #endregion
    }
}
