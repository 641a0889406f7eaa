using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Calibration
{
  /// <summary>
  /// Abstract two-face Autolock procedure; each face has an aiming step followed by an automatic
  /// clamp and measure.
  /// </summary>
  public abstract class AutolockCalibration : CalibrationContainer
  {
    /// <summary>
    /// Returns the Autolock identifier, whose generic argument is this class.
    /// </summary>
    public override CalibrationType Type => CalibrationTypeTotalStation.Autolock;

    /// <summary>
    ///   Ensure telescope is level then aim telescope to set target at 100 m. Most accurate
    ///   for non-reflective targets
    /// </summary>
    public ICalibrationStep Step1AimToTarget { get; protected set; }

    /// <summary>Clamp and measure on face 1</summary>
    public ICalibrationStepAutomatic Step2MeasureOnFace1 { get; protected set; }

    /// <summary>Change face and clamp to set target </summary>
    public ICalibrationStepAutomatic Step3ChangeFace { get; protected set; }

    /// <summary>Aim telescope to set target at 100m</summary>
    public ICalibrationStep Step4AimToTarget { get; protected set; }

    /// <summary>Clamp, measure, apply calibration results and power cycle.</summary>
    public ICalibrationStepAutomatic Step5MeasureOnFace2 { get; protected set; }

    /// <summary>Verify the measurement results.</summary>
    public ICalibrationStepResult Step6Results { get; protected set; }
  }
}
