namespace Brimeto.Brasatec.Interfaces.Calibration
{
    public interface ICalibrationParameter
    {
        CalibrationParameterType Type { get; }
    }
}
