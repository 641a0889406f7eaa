/*
 * A scheduled static single survey session that declares no session log parameters of its own.
 * CurrentLogSettings and LogFileInfo are kept as plain stored properties.
 */
using System.Collections.Generic;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;
using Brimeto.Brasatec.Interfaces.Gnss.ReceiverFiles;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.Gnss.LogSessions
{
  internal class ScheduledStaticSingleSurveyLogSession:ScheduledStaticSingleSurveyLogSessionBase
  {
    private readonly BrasatecDataLogSurveyBeta _brasatecDataLogSurveyBeta;

    public ScheduledStaticSingleSurveyLogSession(BrasatecDataLogSurveyBeta brasatecDataLogSurveyBeta)
    {
      _brasatecDataLogSurveyBeta = brasatecDataLogSurveyBeta;
    }

    public override LogSettings CurrentLogSettings { get; protected set; }
    public override IReceiverFileInfo LogFileInfo { get; set; }

    /// <summary>
    /// Parameter creation is delegated to the data log survey object, even though this session
    /// lists no parameter types.
    /// </summary>
    public override TLogParameter CreateSessionLogParameter<TLogParameter>(LogParameterType<TLogParameter> logParameterType)
    {
      return _brasatecDataLogSurveyBeta.CreateLogParameter<TLogParameter>(logParameterType);
    }

    /// <summary>
    /// A new empty list is returned on each call.
    /// </summary>
    public override IEnumerable<LogParameterType> ListSupportedSessionLogParameterTypes()
    {
      return new List<LogParameterType>();
    }
  }
}
