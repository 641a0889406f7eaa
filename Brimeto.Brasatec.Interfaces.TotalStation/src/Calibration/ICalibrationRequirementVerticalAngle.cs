using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Calibration
{
  /// <summary>
  ///   Vertical angle range a calibration step requires.
  /// </summary>
  public interface ICalibrationRequirementVerticalAngle : ICalibrationRequirement
  {
    double VerticalAngleMin { get; }
    double VerticalAngleMax { get; }
  }
}
