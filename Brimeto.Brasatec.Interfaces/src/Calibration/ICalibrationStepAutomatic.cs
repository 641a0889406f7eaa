namespace Brimeto.Brasatec.Interfaces.Calibration
{
    public interface ICalibrationStepAutomatic : ICalibrationStep
    {
        AutomaticAction AutomaticAction { get; }
    }
}
