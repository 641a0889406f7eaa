/*
 * Uint scan servo data kinds: None is 0, and seven kinds follow from 1 to 7, ending with ScanStop.
 */
namespace Brimeto.Sally.PcsTest
{
    public enum ScanServoDataType : uint
    {
        None = 0,
        InitialPosition,
        OrthoSetupMove,
        MoveToStandby,
        MoveToSpeed,
        MoveAdjustement,
        MoveForScan,
        ScanStop
    }
}
