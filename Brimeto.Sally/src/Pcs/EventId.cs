/*
 * Byte event IDs. LockOutput through AngleCompensation run from 3 to 6, and SearchComplete follows
 * at 7.
 */
namespace Brimeto.Sally.Pcs
{
    public enum EventId : byte
    {
        PositionToAngleComplete = 10,
        ServoDataTrace = 20,
        ScanComplete = 22,
        ScanSweepsCalculated = 23,
        LockOutput = 3,
        AngleOutput,
        LockOutput2,
        AngleCompensation,
        SearchComplete = 7
    }
}
