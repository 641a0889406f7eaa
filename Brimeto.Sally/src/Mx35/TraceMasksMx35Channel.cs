/*
 * Uint trace channel bits with one bit per member, covering 0x0001 to 0x8000 with no gaps. Any
 * subset can be OR-combined into a mask.
 */
namespace Brimeto.Sally.Mx35
{
    public enum TraceMasksMx35Channel : uint
    {
        DmaAlloc = 0x00000001,
        UsbDc = 0x00000002,
        UsbDriver = 0x00000004,
        XnpTraffic = 0x00000008,
        SpiDc = 0x00000010,
        XnpFi = 0x00000020,
        SyncTime = 0x00000040,
        Emmc = 0x00000080,
        VariableArea = 0x00000100,
        FileTransfer = 0x00000200,
        FpgaLoader = 0x00000400,
        FirmwareUpgrade = 0x00000800,
        PowerFail = 0x00001000,
        DeviceState = 0x00002000,
        PrintStartup = 0x00004000,
        /// <summary>
        /// XnpDiagnostics is the highest bit, so every channel fits in the low 16 bits.
        /// </summary>
        XnpDiagnostics = 0x00008000
    }
}
