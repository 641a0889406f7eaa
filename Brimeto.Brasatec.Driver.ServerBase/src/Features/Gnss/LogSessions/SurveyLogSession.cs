/*
 * A read-only monitoring session. It reports its type as Monitoring and refuses any work with log
 * settings or parameters by throwing OperationNotSupportedException. LogFileInfo stays an ordinary
 * settable property.
 */
using System.Collections.Generic;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;
using Brimeto.Brasatec.Interfaces.Gnss.ReceiverFiles;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.Gnss.LogSessions
{
  internal class SurveyLogSession : SurveyLogSessionBase
  {
    private readonly BrasatecDataLogSurveyBeta _brasatecDataLogSurveyBeta;

    public SurveyLogSession(BrasatecDataLogSurveyBeta brasatecDataLogSurveyBeta)
    {
      _brasatecDataLogSurveyBeta = brasatecDataLogSurveyBeta;
    }

    /// <summary>
    /// Both the getter and the setter throw. SurveyLogSessionType returning Monitoring lets a
    /// caller tell this session apart before touching settings.
    /// </summary>
    public override LogSettings CurrentLogSettings
    {
      get { throw new OperationNotSupportedException("Log monitoring(readonly) session."); }
      protected set { throw new OperationNotSupportedException("Log monitoring(readonly) session."); }
    }

    public override SurveyLogSessionType SurveyLogSessionType
    {
      get { return SurveyLogSessionType.Monitoring; }
    }

    public override IReceiverFileInfo LogFileInfo { get; set; }

    public override TLogParameter CreateSessionLogParameter<TLogParameter>(LogParameterType<TLogParameter> logParameterType)
    {
      throw new OperationNotSupportedException("Log monitoring(readonly) session.");
    }

    /// <summary>
    /// Listing parameter types throws here, where the other sessions return a list.
    /// </summary>
    public override IEnumerable<LogParameterType> ListSupportedSessionLogParameterTypes()
    {
      throw new OperationNotSupportedException("Log monitoring(readonly) session.");
    }
  }
}
