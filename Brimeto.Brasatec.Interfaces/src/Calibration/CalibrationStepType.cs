namespace Brimeto.Brasatec.Interfaces.Calibration
{
    public enum CalibrationStepType
    {
        Manual,
        Automatic,
        Result
    }
}
