/*
 * Byte PCS service event IDs. LineOutput starts an implicit run from 3 to 10, and the other
 * members carry the explicit values 1, 2, 11, 13, 16 and 24.
 */
namespace Brimeto.Sally.PcsService
{
    public enum EventId : byte
    {
        SensorOutput = 1,
        LineOutput = 3,
        DirtTestCoarseResult,
        DirtTestFineResult,
        DirtTestFineRawData,
        CheckSensorOffsetResult,
        CheckSensorOffsetRawData,
        CheckSensorOffsetFilterData,
        CommutationCalibrationResult,
        FineLineCalibrationResult = 2,
        CheckFineLineResult = 11,
        AccGainCalibrationResult = 13,
        MotorGainCalibrationResult = 16,
        CommutationCalibrationStatus = 24
    }
}
