/*
 * Log-info item that reports SurveyType; Roving and ContKinematic share one value.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
  public interface ILogSurveyType : ILogInfo
  {
    SurveyType SurveyType { get; }
  }
}
