/*
 * Codes for the deflection unit: byte function and event identifiers, a uint trace bit mask, and
 * uint speed, run-status and static-control-quality values.
 */
namespace Brimeto.Sally.Deflection {
  /// <summary>
  /// Each member is its own power of two, so masks combine with |. All six together make 63.
  /// </summary>
  public enum DeflectionTraceBits : uint {
    Device = 1u,
    Controller = 2u,
    PidStatic = 4u,
    PidDynamicW = 8u,
    PidDynamicFi = 16u,
    PidAccelerometer = 32u,
  }
  public enum EventId : byte {
    EnterStatic = 1,
    EnterDynamic = 2,
    PrismStopped = 3,
    EnterDynamicReportingIndex = 4,
    EnterStaticZeroFromIndex = 5,
    ReportTemperature = 6,
    ReportStaticControlQuality = 7,
  }
  /// <summary>
  /// Declared out of numeric order. The explicit numbers, which cover 1 to 10 once each, are what
  /// count.
  /// </summary>
  public enum FunctionId : byte {
    StartDynamic = 2,
    StopDynamic = 4,
    SetStaticZeroFromIndex = 1,
    StartDynamicReportIndex = 3,
    StopDynamicZeroFromIndex = 5,
    StartMeasureTemperature = 6,
    StopMeasureTemperature = 7,
    StartMeasureStaticControl = 8,
    StopMeasureStaticControl = 9,
    GetRunStatus = 10,
  }
  /// <summary>
  /// The only member is 0, so the default value is Rpm10000.
  /// </summary>
  public enum PrismSpeed : uint {
    Rpm10000 = 0u,
  }
  public enum RunStatus : uint {
    NotInRun = 0u,
    EnterStatic = 1u,
    InStatic = 2u,
    EnterDynamic = 3u,
    InDynamic = 4u,
  }
  public enum StaticControlQuality : uint {
    NotInStatic = 0u,
    InStaticQualityOk = 1u,
    InStaticQualityFailed = 2u,
  }
}
