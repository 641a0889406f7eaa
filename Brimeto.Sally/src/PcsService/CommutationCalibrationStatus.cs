/*
 * Uint calibration status codes from Uninitialized at 0 to WaitForDirection at 9, all numbered by
 * declaration order.
 */
namespace Brimeto.Sally.PcsService
{
    public enum CommutationCalibrationStatus : uint
    {
        Uninitialized = 0,
        Error,
        Uncalibrated,
        Calibrated,
        StepComAngleToZero,
        WaitForZeroPos,
        WaitForStartPos,
        WaitForPositionB,
        WaitForPositionA,
        WaitForDirection
    }
}
