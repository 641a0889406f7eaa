using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Calibration
{
  /// <summary>
  ///   Slope distance range a calibration step requires.
  /// </summary>
  public interface ICalibrationRequirementSlopeDistance : ICalibrationRequirement
  {
    double SlopeDistanceMin { get; }
    double SlopeDistanceMax { get; }
  }
}
