/*
 * Declares the automatic field calibration as a container with one automatic step, which
 * subclasses set through the protected setter.
 */
using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Calibration
{
  public abstract class FieldCalibrationAutomatic : CalibrationContainer
  {
    public override CalibrationType Type => CalibrationTypeTotalStation.FieldCalibrationAutomatic;

    /// <summary>Calibration</summary>
    public ICalibrationStepAutomatic Step1FieldCalibration { get; protected set; }
  }
}
