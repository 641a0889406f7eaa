/*
 * Declares the compensator calibration as a container with a single automatic step, which
 * subclasses set, and reports its kind through Type.
 */
using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Calibration
{
  public abstract class CompensatorCalibration : CalibrationContainer
  {
    public override CalibrationType Type => CalibrationTypeTotalStation.Compensator;

    /// <summary>
    ///   Automatically calibrate the control
    /// </summary>
    public ICalibrationStepAutomatic Step1Calibrate { get; protected set; }
  }
}
