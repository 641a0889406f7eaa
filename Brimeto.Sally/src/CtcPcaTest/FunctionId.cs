/*
 * Byte function codes 1 to 5 for SDRAM and I2C bus tests.
 */
namespace Brimeto.Sally.CtcPcaTest {
  public enum FunctionId : byte {
    SdramTestGetResult = 1,
    SdramTestStart = 2,
    I2cScan = 3,
    I2cRead = 4,
    I2cWrite = 5,
  }
}
