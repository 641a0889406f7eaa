/*
 * Log parameter that supplies PostProcessingBaseInfo, read and written through BaseInfo.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
  public interface ILogPostProcessingAssessmentParameter : ILogParameter
  {
    PostProcessingBaseInfo BaseInfo { get; set; }
  }
}
