/*
 * Uint power-module bits: PowNone is 0, the eight modules each take one bit from 0x01 to 0x80, and
 * PowAll sets all of the low 16 bits.
 */
namespace Brimeto.Sally.PcsTest
{
    public enum PowerModule : uint
    {
        PowNone = 0x00000000,
        Pow3V3 = 0x00000001,
        PowDigital = 0x00000002,
        PowUmtrOpa = 0x00000004,
        Pow5V0 = 0x00000008,
        PowAcc = 0x00000010,
        PowFpga = 0x00000020,
        PowSmsb = 0x00000040,
        PowMotor = 0x00000080,
        PowAll = 0x0000FFFF
    }
}
