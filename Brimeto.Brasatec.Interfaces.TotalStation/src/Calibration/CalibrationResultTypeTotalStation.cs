/*
 * Holds the total-station result descriptors as static fields, each typed by the result interface
 * it describes, so a caller holding one can tell which interface a result of that kind exposes.
 */
using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Calibration
{
  public class CalibrationResultTypeTotalStation : CalibrationResultType
  {
    /// <summary>
    /// Private, so no instance of this class can be made outside it and it serves only as a holder
    /// for the static fields.
    /// </summary>
    private CalibrationResultTypeTotalStation() : base("name")
    {
    }

    public static readonly CalibrationResultType<ICalibrationResultCollimationError> CollimationError =
      new CalibrationResultType<ICalibrationResultCollimationError>("Collimation Error");

    public static readonly CalibrationResultType<ICalibrationResultTrunnionAxisError> TrunnionAxisError =
      new CalibrationResultType<ICalibrationResultTrunnionAxisError>("Trunnion Axis Error");

    public static readonly CalibrationResultType<ICalibrationResultGreenHighPowerLaserCollimationError>
      GreenHighPowerLaserCollimationError =
        new CalibrationResultType<ICalibrationResultGreenHighPowerLaserCollimationError>(
          "Green High Power Laser Collimation Error");

    public static readonly CalibrationResultType<ICalibrationResultAutoFocusOffset> AutoFocusOffset =
      new CalibrationResultType<ICalibrationResultAutoFocusOffset>("AutoFocus Offset");
  }
}
