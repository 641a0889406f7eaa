namespace Brimeto.Brasatec.Interfaces.Calibration
{
    /// <summary>
    /// What the user has to do in a manual calibration step before confirming it.
    /// </summary>
    public enum ManualAction
    {
        AimToTarget,
        AdjustFocus,
        MeasureLoop,
        Rotate,
        Rotate3D,
        ChangePosition,
        NextCalibration
    }
}
