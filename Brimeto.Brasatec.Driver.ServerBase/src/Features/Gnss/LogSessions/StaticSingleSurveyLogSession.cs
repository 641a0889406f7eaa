/*
 * A static single survey session with no session log parameters. Settings and file info are held
 * in simple auto-properties.
 */
using System.Collections.Generic;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;
using Brimeto.Brasatec.Interfaces.Gnss.ReceiverFiles;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.Gnss.LogSessions
{
  internal class StaticSingleSurveyLogSession:StaticSingleSurveyLogSessionBase
  {
    private readonly BrasatecDataLogSurveyBeta _brasatecDataLogSurveyBeta;

    public StaticSingleSurveyLogSession(BrasatecDataLogSurveyBeta brasatecDataLogSurveyBeta)
    {
      _brasatecDataLogSurveyBeta = brasatecDataLogSurveyBeta;
    }

    public override LogSettings CurrentLogSettings { get; protected set; }
    public override IReceiverFileInfo LogFileInfo { get; set; }

    /// <summary>
    /// Delegates to the data log survey object, the same creation path the other survey sessions
    /// use.
    /// </summary>
    public override TLogParameter CreateSessionLogParameter<TLogParameter>(LogParameterType<TLogParameter> logParameterType)
    {
      return _brasatecDataLogSurveyBeta.CreateLogParameter<TLogParameter>(logParameterType);
    }

    /// <summary>
    /// Returns a fresh empty list each time, so callers see no supported session parameters.
    /// </summary>
    public override IEnumerable<LogParameterType> ListSupportedSessionLogParameterTypes()
    {
      return new List<LogParameterType>();
    }
  }
}
