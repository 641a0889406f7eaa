/*
 * Numeric codes for camera white-balance presets and fixed zoom steps.
 */
namespace Brimeto.Sally.CameraS {
  public enum WhiteBalanceType : uint {
    Automatic = 0u,
    Daylight = 1u,
    LightBulb = 2u,
    Cloudy = 3u,
    AutomaticSimple = 4u,
  }
  /// <summary>
  /// Each value equals its zoom step. No member is 0, so default(ZoomFactor) has no name.
  /// </summary>
  public enum ZoomFactor : uint {
    X1 = 1u,
    X2 = 2u,
    X3 = 3u,
    X4 = 4u,
  }
}
