using Brimeto.Brasatec.Interfaces.Calibration;
using Brimeto.Brasatec.Interfaces.TotalStation.Corrections;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Calibration
{
  /// <summary>
  ///   Green high power laser collimation error returned as a calibration result.
  /// </summary>
  public interface ICalibrationResultGreenHighPowerLaserCollimationError : ICalibrationResult, IGreenHighPowerLaserCollimationError
  {
  }
}
