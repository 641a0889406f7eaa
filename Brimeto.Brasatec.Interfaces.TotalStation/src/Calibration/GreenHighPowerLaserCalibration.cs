using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Calibration
{
  /// <summary>
  /// Abstract procedure in which the red laser is measured on face 1, the green laser on face 2 and
  /// then on face 1, with a manual aim after each face change.
  /// </summary>
  public abstract class GreenHighPowerLaserCalibration : CalibrationContainer
  {
    /// <summary>
    /// Returns the GreenHighPowerLaser identifier.
    /// </summary>
    public override CalibrationType Type => CalibrationTypeTotalStation.GreenHighPowerLaser;

    /// <summary>
    /// Two-digit step numbers keep the names in step order when sorted as text past step 9.
    /// </summary>
    public ICalibrationStepAutomatic Step01CalibrateTilt { get; protected set; }

    public ICalibrationStepAutomatic Step02Initiate { get; protected set; }

    /// <summary>
    ///   Aim at set target (prism)
    /// </summary>
    public ICalibrationStepManual Step03AimToTarget { get; protected set; }

    /// <summary>
    ///   Measure with the Red Laser Pointer
    /// </summary>
    public ICalibrationStepAutomatic Step04MeasureRedLaserOnFace1 { get; protected set; }

    /// <summary>
    /// The automatic face change comes before the manual aiming step, because the target has to be
    /// found again on the new face.
    /// </summary>
    public ICalibrationStepAutomatic Step05ChangeToFace2 { get; protected set; }

    /// <summary>
    ///   Aim at set target (prism)
    /// </summary>
    public ICalibrationStepManual Step06AimToTarget { get; protected set; }

    /// <summary>
    ///   aim Set Target (Prism), measure
    /// </summary>
    public ICalibrationStepAutomatic Step07MeasureGreenLaserOnFace2 { get; protected set; }

    /// <summary>
    /// Returns to face 1 so the green laser can be measured on both faces.
    /// </summary>
    public ICalibrationStepAutomatic Step08ChangeToFace1 { get; protected set; }

    /// <summary>
    ///   Aim at set target (prism)
    /// </summary>
    public ICalibrationStepManual Step09AimToTarget { get; protected set; }

    /// <summary>
    ///   Aim Set Target (Prism), Measure
    /// </summary>
    public ICalibrationStepAutomatic Step10MeasureGreenLaserOnFace1 { get; protected set; }

    /// <summary>Verify the measured errors.</summary>
    public ICalibrationStepResult Step11Results { get; protected set; }
  }
}
