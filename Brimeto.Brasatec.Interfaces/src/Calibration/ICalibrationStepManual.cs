namespace Brimeto.Brasatec.Interfaces.Calibration
{
    public interface ICalibrationStepManual : ICalibrationStep
    {
        ManualAction ManualAction { get; }
    }
}
