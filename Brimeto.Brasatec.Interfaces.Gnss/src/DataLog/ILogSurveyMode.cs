/*
 * Log-info item that reports the current SurveyMode value.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
  public interface ILogSurveyMode : ILogInfo
  {
    SurveyMode SurveyMode { get; }
  }
}
