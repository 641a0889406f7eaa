/*
 * Log-info item that reports SurveyMotionState, the same enum IBrasatecDataLogSurvey exposes.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
  public interface ILogSurveyMotionState : ILogInfo
  {
    SurveyMotionState SurveyMotionState { get; }
  }
}
