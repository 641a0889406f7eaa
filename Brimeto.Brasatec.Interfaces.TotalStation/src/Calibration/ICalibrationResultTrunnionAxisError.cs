using Brimeto.Brasatec.Interfaces.Calibration;
using Brimeto.Brasatec.Interfaces.TotalStation.Corrections;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Calibration
{
  /// <summary>
  ///   Trunnion axis error returned as a calibration result.
  /// </summary>
  public interface ICalibrationResultTrunnionAxisError : ICalibrationResult, ITrunnionAxisError
  {
  }
}
