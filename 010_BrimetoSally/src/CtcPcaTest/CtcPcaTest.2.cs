namespace Brimeto.Sally.CtcPcaTest {
  public enum FunctionId : byte {
    SdramTestGetResult = 1,
    SdramTestStart = 2,
    I2cScan = 3,
    I2cRead = 4,
    I2cWrite = 5,
  }
  /// <summary>
  /// Zero means no test is selected.
  /// </summary>
  public enum SdramTest : byte {
    NoTest = 0,
    Simple = 1,
    Complex = 2,
  }
}
