/*
 * Byte function codes 1 to 3 for one-wire bus access and heap status.
 */
namespace Brimeto.Sally.GenericDevice {
  public enum FunctionId : byte {
    OneWireScanBus = 1,
    OneWireReadData = 2,
    GetHeapStatus = 3,
  }
}
