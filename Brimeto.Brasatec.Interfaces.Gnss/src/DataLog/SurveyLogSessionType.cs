/*
 * Kinds of log session a receiver may support, checked through IBrasatecDataLogSurvey.IsSupported.
 * Values run from 0 (StaticSingle) to 12 (Monitoring) in declaration order.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
  public enum SurveyLogSessionType
  {
    StaticSingle,
    ScheduledStaticSingle,
    FastStatic,
    Check,
    Continue,
    StaticSingleOnController,
    FastStaticOnController,
    MeasureSingleStaticPoint,
    LoadNextScheduledSurvey,
    MeasureFastStaticPoint,
    LoadNextSurvey,
    LogDataInPausedState,
    Monitoring,
  }
}
