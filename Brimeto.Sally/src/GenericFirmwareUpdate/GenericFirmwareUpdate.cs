/*
 * Codes for firmware update: byte functions 1 to 6, and uint selectors for binary, flash area and
 * memory layout.
 */
namespace Brimeto.Sally.GenericFirmwareUpdate {
  /// <summary>
  /// Application is 0 here but 2 in ActiveFlashArea, so a cast between the two types does not keep
  /// names.
  /// </summary>
  public enum ActiveBinary : uint {
    Application = 0u,
    Loader = 1u,
  }
  public enum ActiveFlashArea : uint {
    BootLoader = 0u,
    FlashLoader = 1u,
    Application = 2u,
  }
  public enum FlashMemoryLayout : uint {
    Stm32F205Original = 0u,
    Bf52XCtc = 1u,
    Stm32L100Original = 2u,
  }
  public enum FunctionId : byte {
    GetStatus = 1,
    Delete = 2,
    Write = 3,
    Reboot = 4,
    DeleteAndReboot = 5,
    GetCheckSum = 6,
  }
}
