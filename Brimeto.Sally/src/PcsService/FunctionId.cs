/*
 * Byte PCS service function IDs assigned by declaration order from 1 to 21, so inserting or moving
 * a member renumbers the members after it.
 */
namespace Brimeto.Sally.PcsService
{
    public enum FunctionId : byte
    {
        StartSensorOutput = 1,
        StopSensorOutput,
        FineLineCalibration,
        StartLineOutput,
        StopLineOutput,
        UseReferenceAngle,
        SetReferenceAngle,
        DirtTestCoarse,
        DirtTestFine,
        CheckSensorOffset,
        CommutationCalibration,
        StopCommutationCalibration,
        AccGainCalibration,
        StopAccGainCalibration,
        StopMotorGainCalibration,
        MotorGainCalibration,
        InitAngleMeter,
        StartPcs,
        EnableFrictionMode,
        StopPcs,
        StopAngles,
        /// <summary>
        /// Jumps to 23, which leaves 22 without a member.
        /// </summary>
        CheckFineLine = 23
    }
}
