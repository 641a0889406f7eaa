/*
 * Byte event identifiers declared out of numeric order. Each value is set explicitly, and together
 * they cover 1 to 10 with no duplicates.
 */
namespace Brimeto.Sally.InstrumentManagerService
{
    public enum EventId : byte
    {
        MeasureComplete = 2,
        Tracking = 1,
        MeasureUpdate = 3,
        TurnToComplete = 4,
        ChangeFaceComplete = 5,
        InstrumentStatus = 6,
        JoystickTurnComplete = 7,
        BubbleTiltUpdate = 10,
        TiltCalibrationComplete = 8,
        ImStatusEvent = 9
    }
}
