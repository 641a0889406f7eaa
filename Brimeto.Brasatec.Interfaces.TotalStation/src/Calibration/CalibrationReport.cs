/*
 * Declares a calibration report container that adds no steps and only reports its kind through
 * Type.
 */
using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Calibration
{
  public abstract class CalibrationReport : CalibrationContainer
  {
    public override CalibrationType Type => CalibrationTypeTotalStation.CalibrationReport;
  }
}
