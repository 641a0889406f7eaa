/*
 * Log-info item with post-processing figures: horizontal and vertical values, satellites used,
 * logging duration, and Code and Carrier as doubles.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
  public interface ILogPostProcessingAssessment : ILogInfo
  {
    double CurrentHorizontal { get; }

    double CurrentVertical { get; }

    int NumberOfUsedSatellites { get; }

    double CurrentLoggingDuration { get; }

    double Code { get; }

    double Carrier { get; }
  }
}
