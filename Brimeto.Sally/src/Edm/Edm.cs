/*
 * Codes for distance measurement: byte function and event identifiers, and uint, ushort and int
 * values for modes, interleave levels, scan points and the sender laser.
 */
namespace Brimeto.Sally.Edm {
  public enum EventId : byte {
    DistanceOutput = 10,
    RunJtagFinished = 11,
    ScanData = 1,
  }
  /// <summary>
  /// Members are not declared in numeric order. Values 1 to 13 each appear once, and only the
  /// explicit numbers matter.
  /// </summary>
  public enum FunctionId : byte {
    StartDataOutput = 10,
    SetMeasureMode = 11,
    StopDataOutput = 12,
    StartScan = 1,
    StoreSweeps = 2,
    GetMeasureMode = 3,
    SetDeflectionFireTimeTable = 4,
    GetDeflectionFireTimeTable = 5,
    SetInterleaveLevelStartOffset = 6,
    GetInterleaveLevelStartOffset = 7,
    SenderWavelength = 8,
    TurnOffLaserQuick = 9,
    Status = 13,
  }
  /// <summary>
  /// Level n has value n. Undefined is 0 and is therefore the default.
  /// </summary>
  public enum InterleaveLevel : uint {
    Level1 = 1u,
    Level2 = 2u,
    Level3 = 3u,
    Level4 = 4u,
    Level5 = 5u,
    Level6 = 6u,
    Level7 = 7u,
    Level8 = 8u,
    Undefined = 0u,
  }
  public enum MeasureMode : uint {
    Prism = 0u,
    DirectReflex = 1u,
    Scanning = 2u,
  }
  public enum MeasureStatus : uint {
    Idle = 0u,
    Measuring = 1u,
    NotPowered = 2u,
    FailedCalibration = 3u,
  }
  public enum ScanPointStatus : ushort {
    Valid = 0,
    NoSignal = 1,
    ToLongScanDistance = 2,
    ToShortScanDistance = 3,
  }
  /// <summary>
  /// Signed so that Off can be -1. On is 0, which makes default(SenderLaserStatus) equal to On.
  /// </summary>
  public enum SenderLaserStatus : int {
    Off = -1,
    On = 0,
    OffAfterInternalAlarm = 1,
    OffAfterExternalAlarm = 2,
    OffHeating = 3,
  }
}
