/*
 * Byte identifiers for the instrument manager service functions, each set explicitly. Counting the
 * disabled region, the members fill 1 to 34 with no gaps and no duplicates, so a new distinct
 * value has to start at 35 or higher.
 */
namespace Brimeto.Sally.InstrumentManagerService
{
    public enum FunctionId : byte
    {
        StartTracking = 3,
        Measure = 1,
        StopTracking = 4,
        SetTiltCompensation = 6,
        TurnTo = 8,
        Stop = 2,
        ChangeFace = 9,
        GetTiltCompensation = 7,
        StartInstrumentStatus = 20,
        StopInstrumentStatus = 21,
        JoystickTurn = 22,
        GetInstrumentLimits = 19,
        TurnToHa = 24,
        TurnToVa = 25,
        SetSurePoint = 26,
        GetSurveyInstrumentData = 27,
        SetHorizontalCircleAdjust = 28,
        GetHorizontalCircleAdjust = 29,
        StartBubbleTilt = 30,
        StopBubbleTilt = 31,
        SetCameraTransformMode = 32,

        /// <summary>
        /// EnableFrictionMode takes 5, a low value, even though it is declared after
        /// SetCameraTransformMode at 32.
        /// </summary>
        EnableFrictionMode = 5,
        #region Auto-generated 'disabled functions' - see IM manifest file for additional information.
        /// <summary>
        /// These members hold 10 to 18, 23, 33 and 34, so active members need other values to stay
        /// distinct.
        /// </summary>
        DoTimeSync = 12,
        StartPositioningEngine = 10,
        StopPositioningEngine = 11,
        CalibrateTiltOffset = 13,
        GetTiltOffset = 14,
        StopTiltCalibration = 15,
        JoystickTurnRadPerSec = 16,
        GetRunningTasks = 17,
        GetActiveTracking = 18,
        GetInstrumentLimitsV2 = 23,
        StopPositioning = 33,
        StopMeasurement = 34
        #endregion
    }
}
