/*
 * Codes for a camera test interface: byte function identifiers numbered 1 to 11, and uint exposure
 * and white-balance modes.
 */
namespace Brimeto.Sally.CameraSTest {
  public enum ExposureMode : uint {
    Auto = 0u,
    Manual = 1u,
  }
  public enum FunctionId : byte {
    SyncTest = 1,
    SetExposure = 2,
    GetExposure = 3,
    EnableAcentricZoom = 4,
    DisableAcentricZoom = 5,
    SetExposureSettings = 6,
    SetWhiteBalanceSettings = 7,
    StartCapturing = 8,
    StopCapturing = 9,
    SetLineStretchEnable = 10,
    SetRectificationEnable = 11,
  }
  /// <summary>
  /// AutoSimple is 0 here but WhiteBalanceType.AutomaticSimple is 4, so a cast between the two
  /// types does not keep like names together.
  /// </summary>
  public enum WhiteBalanceMode : uint {
    AutoSimple = 0u,
    Manual = 1u,
    AutoAdvanced = 2u,
  }
}
