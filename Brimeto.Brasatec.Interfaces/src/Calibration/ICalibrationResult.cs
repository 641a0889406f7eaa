namespace Brimeto.Brasatec.Interfaces.Calibration
{
    public interface ICalibrationResult
    {
        CalibrationResultType CalibrationResultType { get; }
    }
}
