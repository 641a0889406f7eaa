using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.ReceiverFiles;

namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
  /// <summary>
  /// One logging session. LogFileInfo has the same file type that IBrasatecReceiverFiles imports and
  /// deletes.
  /// </summary>
  public interface ISurveyLogSession
  {
    LogSettings CurrentLogSettings { get; }

    SurveyLogSessionType SurveyLogSessionType { get; }

    event EventHandler<LogInfoUpdateEventArgs> LogInfoUpdate;

    IReceiverFileInfo LogFileInfo { get; }

    /// <summary>
    /// Session-level parameters are created here and are separate from those made by
    /// IBrasatecDataLogSurvey.CreateLogParameter.
    /// </summary>
    TLogParameter CreateSessionLogParameter<TLogParameter>(LogParameterType<TLogParameter> logParameterType) where TLogParameter : ILogParameter;

    IEnumerable<LogParameterType> ListSupportedSessionLogParameterTypes();

    bool IsSupportedSessionLogParameterType(LogParameterType logParameterType);
  }
}
