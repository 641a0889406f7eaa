namespace Brimeto.Brasatec.Interfaces.Calibration
{
    /// <summary>
    /// What the instrument does by itself in an automatic calibration step once it is confirmed.
    /// </summary>
    public enum AutomaticAction
    {
        Calibrate,
        Initiate,
        Measure,
        ChangeFace,
        ResetCalibration,
        ApplyResults,
        Finish
    }
}
