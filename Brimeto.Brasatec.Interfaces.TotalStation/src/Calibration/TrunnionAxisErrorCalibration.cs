using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Calibration
{
  /// <summary>
  /// Abstract procedure that measures and verifies the trunnion axis error once, with no second
  /// face.
  /// </summary>
  public abstract class TrunnionAxisErrorCalibration : CalibrationContainer
  {
    /// <summary>
    /// Returns the TrunnionAxisError identifier.
    /// </summary>
    public override CalibrationType Type => CalibrationTypeTotalStation.TrunnionAxisError;

    /// <summary>
    ///   Aim at set target and measure loop of measurements.
    /// </summary>
    public ICalibrationStepManual Step1MeasureLoop { get; protected set; }

    /// <summary>Verify the measured errors.</summary>
    public ICalibrationStepResult Step2Results { get; protected set; }
  }
}
