namespace Brimeto.Brasatec.Interfaces.Calibration
{
    public enum CalibrationState
    {
        Initial,
        Prepare,
        Confirmation,
        Calibrate,
        Running,
        Calibrated,
        Canceled
    }
}
