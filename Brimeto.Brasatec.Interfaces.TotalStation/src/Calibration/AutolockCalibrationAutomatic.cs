using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Calibration
{
  /// <summary>
  /// Abstract three-step variant in which a single automatic step takes the place of the two-face
  /// sequence.
  /// </summary>
  public abstract class AutolockCalibrationAutomatic : CalibrationContainer
  {
    /// <summary>
    /// Returns the "Autolock automatic" identifier, not the Autolock one, so the two procedures
    /// stay distinct.
    /// </summary>
    public override CalibrationType Type => CalibrationTypeTotalStation.AutolockAutomatic;

    /// <summary>
    ///   Ensure telescope is level then aim telescope to set target at 100 m. Most accurate
    ///   for non-reflective targets
    /// </summary>
    public ICalibrationStep Step1AimToTarget { get; protected set; }

    /// <summary>Calibration</summary>
    public ICalibrationStepAutomatic Step2AutolockCalibration { get; protected set; }

    /// <summary>Verify the measurement results.</summary>
    public ICalibrationStepResult Step3Results { get; protected set; }
  }
}
