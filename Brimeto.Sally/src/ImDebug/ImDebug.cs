/*
 * Byte function codes 1 to 4 for debug tests, and a byte tilt state that starts at 1.
 */
namespace Brimeto.Sally.ImDebug {
  public enum FunctionId : byte {
    StartCpuLoadTest = 1,
    StopCpuLoadTest = 2,
    VerifySyncTime = 3,
    SyncDevices = 4,
  }
  public enum InternalTiltState : byte {
    Ok = 1,
    OkButMoving = 2,
    OutOfRange = 3,
    ReducedAccuracy = 4,
  }
}
