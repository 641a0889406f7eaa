using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Calibration
{
  /// <summary>
  ///   AutoFocus offset returned as a calibration result.
  /// </summary>
  public interface ICalibrationResultAutoFocusOffset : ICalibrationResult
  {
  }
}
