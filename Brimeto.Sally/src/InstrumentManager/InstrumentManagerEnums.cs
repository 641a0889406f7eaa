/*
 * Codes for the instrument manager: byte function identifiers 1 to 63 and event identifiers 1 to
 * 19, each number used once though declared out of order, plus uint and byte values for motion,
 * targets, measurement, scanning and task status. A member with value 0 becomes the default, so
 * where an enum has no 0 member, default(T) names nothing.
 */
namespace Brimeto.Sally.InstrumentManager {
  /// <summary>
  /// Levels rise from Low at 1 to High at 3. The value 0 names no member.
  /// </summary>
  public enum Acceleration : uint {
    Low = 1u,
    Medium = 2u,
    High = 3u,
  }
  /// <summary>
  /// None is 0 and is therefore the default.
  /// </summary>
  public enum ActiveTarget : uint {
    None = 0u,
    Prism = 1u,
    Dr = 2u,
  }
  /// <summary>
  /// Byte-sized. Ok is 0 and so is the default.
  /// </summary>
  public enum AngleStatus : byte {
    Ok = 0,
    Invalid = 1,
  }
  /// <summary>
  /// Each step halves the named resolution: 1, 0.5, 0.25 and 0.125 milliradians for values 1 to 4.
  /// </summary>
  public enum AngularScanResolution : byte {
    Res1Millirad = 1,
    Res05Millirad = 2,
    Res025Millirad = 3,
    Res0125Millirad = 4,
    // Older name kept by the callers; no value of this version matches it.
    Far = 0,
  }
  /// <summary>
  /// Each value equals the count its name spells: Two is 2, Four is 4 and Eight is 8.
  /// </summary>
  public enum CalibrationPoints : uint {
    Two = 2u,
    Four = 4u,
    Eight = 8u,
  }
  public enum CameraTransformMode : uint {
    Off = 0u,
    DirectionOnly = 1u,
    DistAtPositioning = 2u,
  }
  /// <summary>
  /// Completed is 0, so the default value of CompletionStatus is Completed.
  /// </summary>
  public enum CompletionStatus : uint {
    Completed = 0u,
    Stopped = 1u,
    Paused = 2u,
  }
  /// <summary>
  /// Ok is 0 and is therefore the default.
  /// </summary>
  public enum DistStatus : uint {
    Ok = 0u,
    Off = 1u,
    NoTarget = 2u,
  }
  /// <summary>
  /// Declared out of order: Tracking is 1, and ScanComplete2 is 16 with ImStatus at 17 declared
  /// before it. Values 1 to 19 are each used once.
  /// </summary>
  public enum EventId : byte {
    MeasureComplete = 2,
    Tracking = 1,
    MeasureUpdate = 3,
    TurnToComplete = 4,
    ChangeFaceComplete = 5,
    InstrumentStatus = 6,
    JoystickTurnComplete = 7,
    ScanUpdate = 8,
    ScanComplete = 9,
    BubbleTiltUpdate = 10,
    TiltCalibrationComplete = 11,
    TrackerCollimationErrorCalcComplete = 12,
    PanoramaUpdate = 13,
    PanoramaComplete = 14,
    SearchComplete = 15,
    ImStatus = 17,
    ScanComplete2 = 16,
    ScanComplete3 = 18,
    ScanComplete4 = 19,
  }
  /// <summary>
  /// Values run from 1 to 63 with none missing or repeated, though the declaration order differs
  /// from the numeric order. A new member needs a number outside 1 to 63 to keep every value
  /// unique.
  /// </summary>
  public enum FunctionId : byte {
    SetActiveTargetPrism = 12,
    StartTracking = 3,
    Measure = 1,
    StopTracking = 4,
    SetTiltCompensation = 6,
    TurnTo = 8,
    Stop = 2,
    ChangeFace = 9,
    GetTiltCompensation = 7,
    GetPrismTarget = 13,
    SetActiveTargetDr = 10,
    GetDrTarget = 11,
    StartInstrumentStatus = 20,
    StopInstrumentStatus = 21,
    JoystickTurn = 22,
    StartScanRectangularFrameAngularResolution = 5,
    EstimateScanTimeRectangularFrameAngularResolution = 14,
    SuspendScan = 15,
    ResumeScan = 16,
    StartScanPolygonalFrameAngularResolution = 17,
    EstimateScanTimePolygonalFrameAngularResolution = 18,
    GetInstrumentLimits = 19,
    GetActivetarget = 23,
    TurnToHa = 24,
    TurnToVa = 25,
    SetSurePoint = 26,
    GetSurveyInstrumentData = 27,
    SetHorizontalCircleAdjust = 28,
    GetHorizontalCircleAdjust = 29,
    StartBubbleTilt = 30,
    StopBubbleTilt = 31,
    SetCameraTransformMode = 32,
    GetRunningTasks = 33,
    GetActiveTracking = 34,
    CalibrateTiltOffset = 35,
    StopTiltCalibration = 36,
    FireLastMeasurement = 37,
    GetTiltCalibrationOffset = 38,
    SetVideoDistanceMode = 39,
    GetVideoDistanceMode = 40,
    CalculateTrackerCollimationError = 41,
    StopTrackerCollimationErrorCalc = 42,
    GetTrackerCollimationError = 43,
    SetTrackerCollimationError = 44,
    JoystickTurnRadPerSec = 45,
    GetInstrumentLimitsV2 = 46,
    StartPanoramaRectangularFrame = 47,
    StartPanoramaPolygonalFrame = 48,
    StopPanorama = 49,
    StartSearchAbsolute = 50,
    StartSearchRelative = 51,
    StopSearch = 52,
    StopScan = 53,
    StopMeasurement = 54,
    StopPositioning = 55,
    RelativeTurnTo = 56,
    EstimateScanBatteryLifeTime = 57,
    StartScanPlanarFrameAngularResolution = 58,
    EstimateScanTimePlanarFrameAngularResolution = 59,
    GetScanState = 60,
    SetPredictiveTrackingTime = 61,
    GetPredictiveTrackingTime = 62,
    ResumeScanV2 = 63,
  }
  public enum ImMeasureStatus : byte {
    Ok = 0,
    WarmingUpEdm = 1,
  }
  /// <summary>
  /// Tasks are numbered 1 to 12 with no 0 member, so default(ImTask) names no task.
  /// </summary>
  public enum ImTask : uint {
    Tracking = 1u,
    TiltBubble = 2u,
    Scanning = 3u,
    Joystick = 4u,
    InstrumentStatus = 5u,
    Measure = 6u,
    TurnTo = 7u,
    TiltCalibration = 8u,
    TrackerCalibration = 9u,
    Panorama = 10u,
    Search = 11u,
    PositioningEngine = 12u,
  }
}
