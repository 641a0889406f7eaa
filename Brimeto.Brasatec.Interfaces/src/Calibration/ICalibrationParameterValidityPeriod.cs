namespace Brimeto.Brasatec.Interfaces.Calibration
{
    public interface ICalibrationParameterValidityPeriod : ICalibrationParameter
    {
        int Hours { get; set; }
    }
}
