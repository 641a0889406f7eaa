namespace Brimeto.Brasatec.Interfaces.Calibration
{
    public interface ICalibrationParameterIgnoreWarning : ICalibrationParameter
    {
        bool Ignore { get; set; }
    }
}
