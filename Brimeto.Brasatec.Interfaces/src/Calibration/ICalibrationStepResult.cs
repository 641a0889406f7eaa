namespace Brimeto.Brasatec.Interfaces.Calibration
{
    public interface ICalibrationStepResult : ICalibrationStep
    {
        bool HasCalibrationResult(CalibrationResultType type);

        TCalibrationResult GetCalibrationResult<TCalibrationResult>(CalibrationResultType<TCalibrationResult> type)
            where TCalibrationResult : class, ICalibrationResult;

        ICalibrationResult GetCalibrationResult(CalibrationResultType type);
    }
}
