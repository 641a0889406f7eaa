/*
 * Single-bit uint trace channel values that can be OR-combined into a mask. Bit 0x00000020 has no
 * member, so TiltInfo sits directly above ScanDistanceMeasurements.
 */
namespace Brimeto.Sally.InstrumentManager
{
    public enum TraceMaskImChannel : uint
    {
        RegMan = 0x00000001,
        StateInfo = 0x00000002,
        CoordTaskInfo = 0x00000004,
        ScanStateInfo = 0x00000008,
        ScanDistanceMeasurements = 0x00000010,
        TiltInfo = 0x00000040,
        ImError = 0x00000080,
        Measure = 0x00000100,
        Pressure = 0x00000200
    }
}
