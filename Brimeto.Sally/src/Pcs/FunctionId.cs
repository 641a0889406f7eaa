/*
 * Byte PCS function IDs, each set explicitly. Counting the disabled region, they cover 1 to 19, 22
 * and 25 to 29, and 20, 21, 23 and 24 have no member.
 */
namespace Brimeto.Sally.Pcs
{
    public enum FunctionId : byte
    {
        PositionToAngle = 13,
        SetAngleOutput = 14,
        StopAngleOutput = 15,
        ScanStoreSweeps = 16,
        ScanStart = 18,
        CommandSpeed = 19,
        SwitchFace = 1,
        RelativePosToAngle = 2,
        StopCommandSpeed = 7,
        SetLockMode = 4,
        StartLockOutput = 9,
        StopLockOutput = 10,
        StopPositionToAngle = 11,
        StopScanStart = 12,
        StopSwitchFace = 17,
        StopRelativePosToAngle = 22,
        SetSearchWindow = 25,
        CenterSearchWindow = 26,
        StartSearch = 27,
        StopSearch = 28,
        GetSearchWindow = 29,
        #region Auto-generated 'disabled functions' - see Pcs manifest file for additional information.
        /// <summary>
        /// These members hold 3, 5, 6 and 8, values that none of the active members use.
        /// </summary>
        SetPredictiveTrackingTime = 3,
        GetPredictiveTrackingTime = 5,
        GetCompensatedAngles = 6,
        SetUserCollCorr = 8
        #endregion
    }
}
