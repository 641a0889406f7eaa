/*
 * Codes for the EDM service: byte function identifiers 1 to 38, byte event identifiers, and uint
 * settings and power states whose type names start with Dafne, Fat, Gw, Rfe, Sara and Srx.
 */
namespace Brimeto.Sally.EdmService {
  /// <summary>
  /// Value n names 2 to the power n pulses. For example, Average_16Pulse is 4 because 2^4 = 16, and
  /// the top value 6 names 64.
  /// </summary>
  public enum DafneAverageLevel : uint {
    Average_1Pulse = 0u,
    Average_2Pulse = 1u,
    Average_4Pulse = 2u,
    Average_8Pulse = 3u,
    Average_16Pulse = 4u,
    Average_32Pulse = 5u,
    Average_64Pulse = 6u,
  }
  /// <summary>
  /// The first four event values equal the FunctionId values of the like-named Set or Collect calls
  /// (4, 6, 8 and 10). SampleDataTimeShifted is 1 and matches none of them.
  /// </summary>
  public enum EventId : byte {
    SrxPowerStateReached = 4,
    RfePowerStateReached = 6,
    FatPowerStateReached = 8,
    SampleData = 10,
    SampleDataTimeShifted = 1,
  }
  /// <summary>
  /// Starts at 1, unlike SrxPowerState, so 0 names no member. Values rise in the listed order up to
  /// BoostAmplifier at 7.
  /// </summary>
  public enum FatPowerState : uint {
    Off = 1u,
    I2c = 2u,
    Tec = 3u,
    SeedLaser = 4u,
    HeatingPumps = 5u,
    PreAmplifier = 6u,
    BoostAmplifier = 7u,
  }
  public enum FunctionId : byte {
    GwMaxClosedPositionGet = 1,
    GwForceMaxClosed = 2,
    GwForceMaxOpen = 3,
    SrxPowerStateSet = 4,
    SrxPowerStateGet = 5,
    RfePowerStateSet = 6,
    RfePowerStateGet = 7,
    FatPowerStateSet = 8,
    FatPowerStateGet = 9,
    CollectSamples = 10,
    FatPrePumpPowerSet = 11,
    FatBoostPumpPowerSet = 12,
    GwPositionSet = 13,
    GwPositionGet = 14,
    GwManualModeSet = 15,
    FatPumpPowerGet = 16,
    RfeAtnVoltageGet = 17,
    RfeEepromRead = 18,
    SaraLoadTableCustomSize = 19,
    SaraTableSizeSet = 20,
    SaraModeSet = 21,
    SaraDacEnableSet = 22,
    SaraDacTriggOffsetSet = 23,
    SaraFixStartEndSet = 24,
    SaraNumberOfTablesSet = 25,
    SaraSingleTableIndexSet = 26,
    SetSaraToVaValues = 27,
    FatImmediateChangeOutputPower = 28,
    DafneTargetPulseTrigLevelsSet = 29,
    DafneTargetPulseTrigLevelsGet = 30,
    DafneTargetPulseTrigLevelsInRunMode = 31,
    MeasureProcessSet = 32,
    DafneAverageLevelSet = 33,
    DafneAverageLevelGet = 34,
    SrxAdcSampleNoise = 35,
    DafneSenderFireDelayRoll = 36,
    SaraAtnTemperatureCompModeSet = 37,
    SamplesTimeShifted = 38,
  }
  public enum GwMode : uint {
    AmplitudeControlled = 1u,
    ManualControlled = 2u,
  }
  /// <summary>
  /// Invalid at 0 is the default value, and Off is 1.
  /// </summary>
  public enum RfePowerState : uint {
    Invalid = 0u,
    Off = 1u,
    I2c = 2u,
    Gwi = 3u,
    Static = 4u,
    JtagEnabled = 5u,
    Digital = 6u,
    Fpga = 7u,
    Dynamic = 8u,
  }
  public enum SaraAtnTemperatureCompMode : uint {
    Manuel = 1u,
    Automatic = 2u,
  }
  /// <summary>
  /// Dac0 and Dac1 share the value 1, so turning that value back into a name cannot tell them
  /// apart.
  /// </summary>
  public enum SaraDacId : uint {
    Dac1 = 1u,
    // The first converter under its older name.
    Dac0 = Dac1,
    Dac2 = 2u,
  }
  public enum SaraFpgaDacMode : uint {
    Ac = 0u,
    Fixed = 1u,
    Inc = 2u,
    Square = 3u,
    Tri = 4u,
    Tabsync = 5u,
    Tab = 6u,
  }
  public enum SrxPowerState : uint {
    Off = 0u,
    I2c = 1u,
    SyncClock10MHz = 2u,
    JtagEnable = 3u,
    FpgaConfigured = 4u,
    FpgaRun = 5u,
    AnalogInput = 6u,
    PowerSave = 7u,
  }
}
