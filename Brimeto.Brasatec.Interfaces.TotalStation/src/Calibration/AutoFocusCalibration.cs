using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Calibration
{
  /// <summary>
  /// Abstract procedure whose steps run in the numbered order: manual focus and automatic
  /// measurement on face 1, a face change, the same on face 2, then a result check before anything
  /// is applied.
  /// </summary>
  public abstract class AutoFocusCalibration : CalibrationContainer
  {
    /// <summary>
    /// Ties this procedure to the AutoFocus identifier, whose generic argument names this class.
    /// </summary>
    public override CalibrationType Type => CalibrationTypeTotalStation.AutoFocus;

    /// <summary>
    ///   Adjust focus to set prism node at centre of crosshairs. Do not use Compensator when
    ///   calculating curvature.
    /// </summary>
    public ICalibrationStepManual Step1AdjustFocus { get; protected set; }

    /// <summary>
    ///   Make measurements on face 1 and calculate the residual curvature
    /// </summary>
    public ICalibrationStepAutomatic Step2MeasureOnFace1 { get; protected set; }

    /// <summary>
    ///   Change face and measure
    /// </summary>
    public ICalibrationStepAutomatic Step3ChangeFace { get; protected set; }

    /// <summary>
    ///   Adjust focus to set prism node at centre of crosshairs. Do not use Compensator when
    ///   calculating curvature.
    /// </summary>
    public ICalibrationStepManual Step4AdjustFocus { get; protected set; }

    /// <summary>
    ///   Measure on face 2 and calculate the residual curvature. Results may be used to set
    ///   the prism focus curvature
    /// </summary>
    public ICalibrationStepAutomatic Step5MeasureOnFace2 { get; protected set; }

    /// <summary>Verify the measurement results.</summary>
    public ICalibrationStepResult Step6Result { get; protected set; }

    /// <summary>
    /// Runs after Step6Result, so results are written to the instrument only once they have been
    /// verified.
    /// </summary>
    public ICalibrationStepAutomatic Step7ApplyResults { get; protected set; }
  }
}
