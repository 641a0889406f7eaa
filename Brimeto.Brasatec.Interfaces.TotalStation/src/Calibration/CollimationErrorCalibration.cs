using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Calibration
{
  /// <summary>
  /// Abstract procedure that measures and verifies once, with no second face.
  /// </summary>
  public abstract class CollimationErrorCalibration : CalibrationContainer
  {
    /// <summary>
    /// Returns the CollimationError identifier.
    /// </summary>
    public override CalibrationType Type => CalibrationTypeTotalStation.CollimationError;

    /// <summary>
    ///   Aim at set target and measure loop of measurements (9 pairs of measurements).
    ///   Sets near zero.
    /// </summary>
    public ICalibrationStepManual Step1MeasureLoop { get; protected set; }

    /// <summary>Verify the measured errors.</summary>
    public ICalibrationStepResult Step2Results { get; protected set; }
  }
}
