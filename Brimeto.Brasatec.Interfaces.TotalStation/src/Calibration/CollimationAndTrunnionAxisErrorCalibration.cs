using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Calibration
{
  /// <summary>
  /// Abstract procedure that measures and checks on one face, then measures and checks again after
  /// an optional face change.
  /// </summary>
  public abstract class CollimationAndTrunnionAxisErrorCalibration : CalibrationContainer
  {
    /// <summary>
    /// Returns the combined identifier, not CollimationError or TrunnionAxisError.
    /// </summary>
    public override CalibrationType Type => CalibrationTypeTotalStation.CollimationAndTrunnionAxisError;

    /// <summary>
    ///   Aim at set target and measure loop of measurements (9 pairs of measurements).
    ///   Sets near zero.
    /// </summary>
    public ICalibrationStepManual Step1MeasureLoop { get; protected set; }

    /// <summary>Verify the measured errors.</summary>
    public ICalibrationStepResult Step2Results { get; protected set; }

    /// <summary>Change face (optional)</summary>
    public ICalibrationStepManual Step3NextCalibration { get; protected set; }

    /// <summary>
    ///   Loop measurements (9 pairs of measurements). Robotic instruments measure on
    ///   face1 and face2. When measured on 2 faces the TS will automatically to go
    ///   next step
    /// </summary>
    public ICalibrationStepManual Step4MeasureLoop { get; protected set; }

    /// <summary>Verify the measured errors.</summary>
    public ICalibrationStepResult Step5Results { get; protected set; }
  }
}
