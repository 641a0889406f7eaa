/*
 * Declares the autolock reset calibration as a container with one automatic step, which subclasses
 * set through the protected setter.
 */
using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Calibration
{
  public abstract class AutolockCalibrationReset : CalibrationContainer
  {
    public override CalibrationType Type => CalibrationTypeTotalStation.AutolockReset;

    public ICalibrationStepAutomatic Step1ResetCalibration { get; protected set; }
  }
}
