/*
 * Codes for the deflection service: byte function and event identifiers, plus uint selectors for
 * CPLD commands and pins, dynamic control types and encoder test steps.
 */
namespace Brimeto.Sally.DeflectionService {
  /// <summary>
  /// No member is 0, so default(CpldCommandType) matches no member.
  /// </summary>
  public enum CpldCommandType : uint {
    VerifyDeviceIdxc2C128 = 1u,
    EraseDeviceIdxc2C128 = 2u,
    ProgramDeviceIdxc2C128 = 3u,
    Verify = 4u,
    BlankCheck = 5u,
  }
  public enum CpldPin : uint {
    Cdrst = 0u,
    DivRstN = 1u,
    CpldRstN = 2u,
    CalibReq = 3u,
    CalibRdy = 4u,
  }
  public enum DynamicControlType : uint {
    Voltage = 1u,
    AngularVelocity = 2u,
    PhaseLockedAngle = 3u,
    AlternateVoltage = 4u,
  }
  /// <summary>
  /// Values rise from Off at 0 to Finished at 7 in the order listed, so numeric comparisons follow
  /// that step order.
  /// </summary>
  public enum EncoderTestStatus : uint {
    Off = 0u,
    Reset = 1u,
    CheckWinding = 2u,
    AlignToField = 3u,
    RotateField = 4u,
    SampleIndexPoints = 5u,
    VerifyOverlap = 6u,
    Finished = 7u,
  }
  public enum EventId : byte {
    StaticDataEvent = 1,
    BoardDataEvent = 2,
    DynamicDataEvent = 3,
    EncoderTest = 4,
    CpldPinChanged = 5,
    AngularTestEvent = 6,
    EnterStaticService = 7,
    EnterDynamicService = 8,
    EnterIdleService = 9,
    EnterPositionService = 10,
  }
  /// <summary>
  /// Function codes run without gaps from 1 to 16, and event codes from 1 to 10, each fitting in
  /// one byte.
  /// </summary>
  public enum FunctionId : byte {
    SetStaticPosition = 1,
    SetStaticDataEventRate = 2,
    SetBoardDataEventRate = 3,
    StartStatic = 4,
    StartDynamic = 5,
    SetDynamicDataEventRate = 6,
    ControlCpld = 7,
    TestEncoders = 8,
    SetCpldPin = 9,
    PulseCpldPin = 10,
    SetAngularTestEventRate = 11,
    StopStatic = 12,
    StopDynamic = 13,
    SampleAccelerometer = 14,
    StartTestStaticModel = 15,
    StopTestStaticModel = 16,
  }
}
