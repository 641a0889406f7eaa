/*
 * Codes for diagnostic bounce and time-sync tests: byte functions and events, and uint values that
 * describe a failure and the device under test.
 */
namespace Brimeto.Sally.DiagnosticManager {
  public enum BounceSizeType : uint {
    Fixed = 1u,
    Growing = 2u,
  }
  public enum EventId : byte {
    BounceFailure = 1,
    BounceComplete = 2,
    BounceProgress = 3,
    TimeSyncTestComplete = 4,
  }
  public enum FailureCause : uint {
    Timeout = 1u,
    ChecksumError = 2u,
  }
  /// <summary>
  /// Both is 3, which equals ToSensorDevice | FromSensorDevice. Unknown is 4, a separate bit.
  /// </summary>
  public enum FailureDirection : uint {
    ToSensorDevice = 1u,
    FromSensorDevice = 2u,
    Both = 3u,
    Unknown = 4u,
  }
  public enum FunctionId : byte {
    StartBounce = 1,
    StopBounce = 2,
    StartBounceAll = 3,
    StopBounceAll = 4,
    TimeSyncTest = 5,
  }
  public enum TestedDevice : uint {
    All = 1u,
    Pcs = 2u,
    Edm = 3u,
    Deflection = 4u,
  }
  public enum TraceMaskDiagChannel : uint {
    SynchInfo = 1u,
  }
}
