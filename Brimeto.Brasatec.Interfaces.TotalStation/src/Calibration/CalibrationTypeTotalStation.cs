/*
 * Lists each total-station calibration kind as a static descriptor that ties a display name to a
 * container class given as its type argument. Each container's Type override returns its field
 * here; for example, AutolockCalibrationReset.Type gives AutolockReset. A caller can therefore go
 * from a container to its kind, and from a kind to the container type it names. The fields are
 * created once, when the class is initialized.
 */
using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Calibration
{
  public class CalibrationTypeTotalStation : CalibrationType
  {
    public static readonly CalibrationType<CompensatorCalibration> Compensator =
        new CalibrationType<CompensatorCalibration>("Compensator");

    public static readonly CalibrationType<AutolockCalibration> Autolock =
        new CalibrationType<AutolockCalibration>("Autolock");

    public static readonly CalibrationType<AutolockCalibrationAutomatic> AutolockAutomatic =
        new CalibrationType<AutolockCalibrationAutomatic>("Autolock automatic");

    public static readonly CalibrationType<CollimationErrorCalibration> CollimationError =
        new CalibrationType<CollimationErrorCalibration>("CollimationError");

    public static readonly CalibrationType<CollimationAndTrunnionAxisErrorCalibration>
      CollimationAndTrunnionAxisError =
        new CalibrationType<CollimationAndTrunnionAxisErrorCalibration>("CollimationAndTrunnionAxisError");

    public static readonly CalibrationType<TrunnionAxisErrorCalibration>
      TrunnionAxisError =
        new CalibrationType<TrunnionAxisErrorCalibration>("TrunnionAxisError");

    public static readonly CalibrationType<GreenHighPowerLaserCalibration>
      GreenHighPowerLaser =
        new CalibrationType<GreenHighPowerLaserCalibration>("GreenHighPowerLaser");

    public static readonly CalibrationType<AutoFocusCalibration> AutoFocus =
        new CalibrationType<AutoFocusCalibration>("AutoFocus");

    public static readonly CalibrationType<AutolockCalibrationReset> AutolockReset =
      new CalibrationType<AutolockCalibrationReset>("Autolock reset");

    public static readonly CalibrationType<LaserCalibration> LaserCalibration =
      new CalibrationType<LaserCalibration>("LaserCalibration");

    public static readonly CalibrationType<LaserFocusCalibration> LaserFocus =
      new CalibrationType<LaserFocusCalibration>("LaserFocus");

    public static readonly CalibrationType<FieldCalibrationAutomatic> FieldCalibrationAutomatic =
      new CalibrationType<FieldCalibrationAutomatic>("FieldCalibrationAutomatic");

    /// <summary>
    /// The field name SystemDiagnosticReport differs from its container class
    /// SystemCalibrationReport, and the name string follows the field.
    /// </summary>
    public static readonly CalibrationType<SystemCalibrationReport> SystemDiagnosticReport =
      new CalibrationType<SystemCalibrationReport>("SystemDiagnosticReport");

    public static readonly CalibrationType<CalibrationReport> CalibrationReport =
        new CalibrationType<CalibrationReport>("CalibrationReport");

    /// <summary>
    /// Private, so no code outside this class can create an instance of it, and the static fields
    /// are its only use.
    /// </summary>
    private CalibrationTypeTotalStation(string name) : base(name) { }
  }
}
