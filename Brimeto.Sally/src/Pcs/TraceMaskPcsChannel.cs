/*
 * Uint trace channel bits with one bit per member, from 0x001 to 0x400 with no gaps, so channels
 * can be combined into a mask with OR.
 */
namespace Brimeto.Sally.Pcs
{
    public enum TraceMaskPcsChannel : uint
    {
        General = 0x00000001,
        Control = 0x00000002,
        Test = 0x00000004,
        Tracker = 0x00000008,
        Power = 0x00000010,
        Fpga = 0x00000020,
        Accelerometer = 0x00000040,
        FloatArray = 0x00000080,
        Startup = 0x00000100,
        PrintStartup = 0x00000200,
        DevicePowerState = 0x00000400
    }
}
