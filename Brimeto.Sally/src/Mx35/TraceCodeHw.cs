/*
 * Uint hardware trace codes that count up from 2048 and end with Error at 2053.
 */
namespace Brimeto.Sally.Mx35
{
    public enum TraceCodeHw : uint
    {
        Missing = 2048,
        MemoryTestFail = 2049,
        Ccd,
        Fpga,
        OneWire,
        Error
    }
}
