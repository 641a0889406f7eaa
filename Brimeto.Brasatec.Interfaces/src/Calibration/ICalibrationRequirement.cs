namespace Brimeto.Brasatec.Interfaces.Calibration
{
    public interface ICalibrationRequirement
    {
        CalibrationRequirementType Type { get; }
    }
}
