/*
 * Codes for an EDM test interface. FunctionId and EventId are byte identifiers whose values fall
 * in a low band and in a band from 100 up, declared out of numeric order. Several uint enums are
 * bit masks whose members are single powers of two. The rest select channels, pins,
 * potentiometers, modes and power states. A number of enums repeat the member values of EdmService
 * types, so a numeric cast between the two maps each member to its like-named counterpart.
 */
namespace Brimeto.Sally.EdmTest {
  public enum AnalysisColor : uint {
    Red = 0u,
    Green = 1u,
    Blue = 2u,
    Gray = 3u,
    Black = 4u,
  }
  public enum AnalysisProgram : uint {
    RefPulse = 0u,
    FiberTemperature = 1u,
    Corrections = 2u,
    NoiseFft = 3u,
    SampleDelays = 4u,
  }
  /// <summary>
  /// Same values as EdmService.DafneAverageLevel. By name, value n stands for 2^n pulses, so
  /// Average_8Pulses is 3.
  /// </summary>
  public enum DafneAverageMode : uint {
    Average_1Pulse = 0u,
    Average_2Pulses = 1u,
    Average_4Pulses = 2u,
    Average_8Pulses = 3u,
    Average_16Pulses = 4u,
    Average_32Pulses = 5u,
    Average_64Pulses = 6u,
  }
  public enum DebugButtonAction : uint {
    Set = 1u,
    Clear = 2u,
    Pulse = 3u,
  }
  /// <summary>
  /// None at 0 is the default and names no pin.
  /// </summary>
  public enum EdmIoPinId : uint {
    None = 0u,
    RfeI2c = 1u,
    RfeDig = 2u,
    RfeGwi = 3u,
  }
  /// <summary>
  /// Several values equal the FunctionId of a like-named function: SrxPowerStateEv and
  /// SrxPowerStateFunc are 100, FatPowerStateEv and FatPowerStateFunc are 101, RawDistanceDataEv
  /// and SetRawDistanceMode are 117, SampleData and SendAllSamples are 130, RfePowerStateEv and
  /// RfePowerStateSet are 1, and StdDistance and MeasureStd are 27.
  /// </summary>
  public enum EventId : byte {
    SrxPowerStateEv = 100,
    FatPowerStateEv = 101,
    RawDistanceDataEv = 117,
    RawDistanceDataBlob = 118,
    SampleData = 130,
    RfePowerStateEv = 1,
    RawDistanceDataEv2 = 2,
    RawDistanceDataBlob2 = 3,
    StdDistance = 27,
    SampleDataFine = 4,
    AnalysisBtnSettings = 5,
    AnalysisOutputListSettings = 6,
    AnalysisOuputListValues = 7,
    AnalysisLogControlAdd = 8,
    AnalysisPlotSettings = 9,
    AnalysisPlotValues = 10,
    GwStressTestLog = 11,
    SampleDataAdjusted = 12,
  }
  /// <summary>
  /// Each member is a distinct power of two from 1 to 64, so a monitor mask combines them with |.
  /// All seven together give 127.
  /// </summary>
  public enum FatBoardMonitorMask : uint {
    BoardTemperature = 1u,
    SeedLaser = 2u,
    TecTemperature = 4u,
    TecCurrent = 8u,
    PaTemperature = 16u,
    FiberTemperatureComp = 32u,
    Mon3V3Sensor = 64u,
  }
  /// <summary>
  /// ChecksumCorrect is 0 and is therefore the default value.
  /// </summary>
  public enum FatEepromCheckSumStatus : uint {
    ChecksumCorrect = 0u,
    ChecksumError = 1u,
    EepromCleared = 2u,
  }
  /// <summary>
  /// Matches EdmService.FatPowerState member for member, starting at Off = 1.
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
  /// <summary>
  /// BothPumps is 3, the same number as OnlyPa | OnlyBa.
  /// </summary>
  public enum FatPumpTemperatureSupervise : uint {
    None = 0u,
    OnlyPa = 1u,
    OnlyBa = 2u,
    BothPumps = 3u,
  }
  /// <summary>
  /// Buttons are numbered from 1, so Button0 is 1 and Button3 is 4. The value 0 names no button.
  /// </summary>
  public enum FpgaDebugButton : uint {
    Button0 = 1u,
    Button1 = 2u,
    Button2 = 3u,
    Button3 = 4u,
  }
  /// <summary>
  /// None at 0 is the default.
  /// </summary>
  public enum FpgaResetType : uint {
    None = 0u,
    Prim = 1u,
    Setup = 2u,
  }
  /// <summary>
  /// Values sit in two bands, 1 to 84 and 100 to 161, and each number is used once.
  /// SetFatAdMonitor2ReadSequence and FatAdMonitor2ReadSequence are declared among the high band
  /// but carry 68 and 69 from the low one. GetGwManualMode (57) is declared after 58 and 59.
  /// </summary>
  public enum FunctionId : byte {
    SrxPowerStateFunc = 100,
    FatPowerStateFunc = 101,
    GetSrxPowerState = 102,
    GetFatPowerState = 103,
    SetSrxAdMonitorReadSequence = 104,
    SrxAdMonitorReadSequence = 105,
    SetFatAdMonitorReadSequence = 106,
    FatAdMonitorReadSequence = 107,
    SetFatAdMonitor2ReadSequence = 68,
    FatAdMonitor2ReadSequence = 69,
    BoardStatus = 108,
    ReadMcp4728DacOnFatBoard = 109,
    WriteChannelDataToMcp4728OnFatBoard = 110,
    StoreChannelDataToMcp4728OnFatBoard = 111,
    ReadIoExpanderOnFatBoard = 112,
    SetIoExpanderOutputOnFatBoard = 113,
    ReadPotValue = 114,
    WritePotValue = 115,
    StepPot = 116,
    SetRawDistanceMode = 117,
    SetRawDistanceCollectMode = 118,
    ReadSrxAdMonitorReadSequence = 119,
    ReadFatAdMonitorReadSequence = 120,
    GetFatPumpStatus = 121,
    SetPreAmpWantedPower = 122,
    SetBoostAmpWantedPower = 123,
    SetPreAmpTemperatureCoeff = 124,
    SetBoostAmpTemperatureCoeff = 125,
    GetPumpTemperatureCoeffs = 126,
    ReadSrxAllTemperatures = 127,
    ReadFatTemperature = 128,
    ReadSrxTemperature = 129,
    SendAllSamples = 130,
    FpgaStatus = 131,
    ReadFpgaActionBits = 132,
    SetFpgaActionBit = 133,
    SetFpgaPulseNoiseLevels = 134,
    ReadFpgaPulseNoiseLevels = 135,
    FpgaReset = 136,
    ReadFpgaDebugRegister = 137,
    SetFpgaDebugRegister = 138,
    SendWindowOfSamples = 139,
    GwManual = 140,
    SetGwPosition = 141,
    GetGwPosition = 142,
    GwIncrease = 143,
    GwDecrease = 144,
    RfeAdSetMonitorConfig = 145,
    RfeAdReadMonitorSequence = 146,
    RfeAdGetMonitorConfig = 147,
    RfeTemperatureRead = 148,
    RfePotRead = 149,
    RfePotWrite = 150,
    RfePotStep = 151,
    InitGw = 152,
    TraceSingleShoots = 153,
    ReadFpgaDebugButtons = 154,
    FpgaDebugButtonAction = 155,
    SetDeflectionCompTable = 156,
    GetDeflectionCompTable = 157,
    SetFpgaInterleaveLevel = 158,
    GetFpgaInterleaveLevel = 159,
    SetPulseBlockWindow = 160,
    GetPulseBlockWindow = 161,
    RfePowerStateSet = 1,
    RfeIoRead = 3,
    RfeIoWrite = 4,
    RfeEepromRead = 5,
    RfeEepromWrite = 6,
    RfeEepromClr = 7,
    RfeExpanderRead = 8,
    RfeExpanderWrite = 9,
    RfeDacInfo = 10,
    RfeDacWrite = 11,
    RfeFpgaSpiTest = 12,
    RfeFpgaStatus = 13,
    RfeFpgaLoadTable = 14,
    RfeFpgaSetDacCtrl = 15,
    RfeFpgaSetDacDebug = 16,
    RfeFpgaSetDacReset = 17,
    RfeFpgaSetDefault = 18,
    RfeFpgaDebug = 19,
    RfeFpgaReset = 20,
    RfePowerStateGet = 2,
    RfeFpgaSetDacCtrlRaw = 21,
    RfeFpgaSetDacDebugRaw = 22,
    SetSrxFpgaGwBlockWidth = 23,
    GetSrxFpgaGwBlockWidth = 24,
    GetRawDistanceMode = 25,
    GetRawDistanceCollectMode = 26,
    MeasureStd = 27,
    SetFwCalculatedCompensations = 28,
    GetFwCalculatedCompensations = 29,
    RfeFpgaLoadTableCustomSize = 30,
    SetSaraTableSize = 31,
    SetSaraMode = 32,
    SetSaraDacEnable = 33,
    SetSaraDacTriggOffset = 34,
    SetSaraFixStartEnd = 35,
    SetSaraNumberOfTables = 36,
    SetSaraSingleTableIndex = 37,
    SetSaraToVaValues = 38,
    GetSaraStatus = 39,
    SetSaraDebugBits = 40,
    GetSaraDebugBits = 41,
    SetSaraDefault = 42,
    DoSaraReset = 43,
    GetSaraTable = 44,
    SetReferencePulseTimeout = 45,
    GetReferencePulseTimeout = 46,
    AllSamplesFine = 47,
    SetLaserTrigDelay = 48,
    GetLaserTrigDelay = 49,
    DafneStatus = 50,
    DoAdcCalibration = 51,
    SetNoiseLevelChangePosition = 52,
    GetNoiseLevelChangePosition = 53,
    GetSaraFpgaVersion = 54,
    SetBaPowerForRefPeak = 55,
    GetBaPowerForRefPeak = 56,
    AnalysisBtnPressed = 58,
    AnalysisProgramChanged = 59,
    GetGwManualMode = 57,
    SetDafneAverageLevel = 60,
    GetDafneAverageLevel = 61,
    SetLuminanceVsPeakAmplitudeSwitch = 62,
    GetLuminanceVsPeakAmplitudeSwitch = 63,
    SearchGwIndex = 64,
    GwStressTest = 65,
    FatEepromPumpPowerWrite = 66,
    FatEepromPumpPowerRead = 67,
    SetGwAmplitudeSim = 70,
    RfeFpgaLoadTableCustomSizeVer2 = 71,
    SetSaraTableSizeVer2 = 72,
    SetSaraModeVer2 = 73,
    SetSaraDacEnableVer2 = 74,
    SetSaraDacTriggOffsetVer2 = 75,
    SetSaraFixStartEndVer2 = 76,
    SetSaraNumberOfTablesVer2 = 77,
    SetSaraSingleTableIndexVer2 = 78,
    SetSaraToVaValuesVer2 = 79,
    GetSaraStatusVer2 = 80,
    SetSaraDefaultVer2 = 81,
    DoSaraResetVer2 = 82,
    SimulateBadPartDistances = 83,
    AllSampleTimeAdjusted = 84,
  }
  /// <summary>
  /// Each member is its own bit from 1 to 4096, thirteen in all, so a full mask is 8191. For
  /// example, CgCalculation | PeakAmplitudeCalculation is 5.
  /// </summary>
  public enum FwCalculatedCompensations : uint {
    CgCalculation = 1u,
    CgCorrectionCalculation = 2u,
    PeakAmplitudeCalculation = 4u,
    Atn1DistanceCompensation = 8u,
    Atn2DistanceCompensation = 16u,
    AdcBitErrorCompensation = 32u,
    CgSqrCalculation = 64u,
    FiberTemperatureCompensation = 128u,
    CloseRangeDcCompensation = 256u,
    WeakSignalLimit = 512u,
    GwPositionCompensation = 1024u,
    SaraAtnTemperatureComp = 2048u,
    GwSimuAmpl = 4096u,
  }
  public enum GwAmplitudeSim : uint {
    Off = 0u,
    Sinus = 1u,
    Square = 2u,
  }
  /// <summary>
  /// Same as EdmService.GwMode except for NONE at 0. That makes the default value named here but
  /// unnamed there.
  /// </summary>
  public enum GwMode : uint {
    NONE = 0u,
    AmplitudeControlled = 1u,
    ManualControlled = 2u,
  }
  /// <summary>
  /// The name of value n carries n × 78 ps, so Delay936Ps is 12 because 12 × 78 = 936. Named steps
  /// end at 25 (1950 ps). RollAll is 31, with all five low bits set, which leaves 26 to 30 unnamed.
  /// </summary>
  public enum LaserTrigDelay : uint {
    Delay0Ps = 0u,
    Delay78Ps = 1u,
    Delay156Ps = 2u,
    Delay234Ps = 3u,
    Delay312Ps = 4u,
    Delay390Ps = 5u,
    Delay468Ps = 6u,
    Delay546Ps = 7u,
    Delay624Ps = 8u,
    Delay702Ps = 9u,
    Delay780Ps = 10u,
    Delay858Ps = 11u,
    Delay936Ps = 12u,
    Delay1014Ps = 13u,
    Delay1092Ps = 14u,
    Delay1170Ps = 15u,
    Delay1248Ps = 16u,
    Delay1326Ps = 17u,
    Delay1404Ps = 18u,
    Delay1482Ps = 19u,
    Delay1560Ps = 20u,
    Delay1638Ps = 21u,
    Delay1716Ps = 22u,
    Delay1794Ps = 23u,
    Delay1872Ps = 24u,
    Delay1950Ps = 25u,
    RollAll = 31u,
  }
  /// <summary>
  /// Eight inputs numbered 0 to 7, the same range as the output enum below.
  /// </summary>
  public enum Max7324InputId : uint {
    I0 = 0u,
    I1 = 1u,
    I2 = 2u,
    I3 = 3u,
    I4 = 4u,
    I5 = 5u,
    I6 = 6u,
    I7 = 7u,
  }
  public enum Max7324OutputId : uint {
    O0 = 0u,
    O1 = 1u,
    O2 = 2u,
    O3 = 3u,
    O4 = 4u,
    O5 = 5u,
    O6 = 6u,
    O7 = 7u,
  }
  /// <summary>
  /// Four channels, A to D, numbered 0 to 3.
  /// </summary>
  public enum Mcp4728Channel : uint {
    ChannelA = 0u,
    ChannelB = 1u,
    ChannelC = 2u,
    ChannelD = 3u,
  }
  /// <summary>
  /// Casting a member to int gives -1 or +1. The value 0 names no member, so the default value is
  /// unnamed.
  /// </summary>
  public enum PotentiometerDirection : int {
    Decrease = -1,
    Increase = 1,
  }
  /// <summary>
  /// The second group is the first plus 128: 168 = 40 + 128, 169 = 41 + 128 and 171 = 43 + 128. No
  /// member uses 42 or 170.
  /// </summary>
  public enum PotentiometerId : uint {
    LaserPulseAmplitude = 40u,
    Tec = 41u,
    PumpLaserPreAmplifier = 43u,
    LaserPulseBias = 168u,
    Aux = 169u,
    PumpLaserBoostAmplifier = 171u,
  }
  /// <summary>
  /// Values run from 0 to 4. For the first four, the low bit is 0 for the Sdma member and 1 for the
  /// Copy member of each pair.
  /// </summary>
  public enum RawDistanceCollectMode : uint {
    FpgaSdma = 0u,
    FpgaCopy = 1u,
    NorFlashSdma = 2u,
    NorFlashCopy = 3u,
    ReadFromFile = 4u,
  }
  /// <summary>
  /// None is 0 and is therefore the default.
  /// </summary>
  public enum RawDistanceMode : uint {
    None = 0u,
    SendArray = 1u,
    SendBlob = 2u,
    Save = 3u,
  }
  public enum RfeAdId : uint {
    Adc1 = 1u,
    Adc2 = 2u,
  }
  /// <summary>
  /// DAC_1 and Dac1 share the value 1, so converting 1 back to a name cannot tell which one was
  /// used.
  /// </summary>
  public enum RfeFpgaDac : uint {
    Dac1 = 1u,
    DAC_1 = Dac1,
    Dac2 = 2u,
  }
  /// <summary>
  /// Same values as EdmService.SaraFpgaDacMode, from Ac at 0 to Tab at 6.
  /// </summary>
  public enum RfeFpgaDacMode : uint {
    Ac = 0u,
    Fixed = 1u,
    Inc = 2u,
    Square = 3u,
    Tri = 4u,
    Tabsync = 5u,
    Tab = 6u,
  }
  public enum RfeInternalPotentiometerId : uint {
    P0 = 0u,
    P1 = 1u,
  }
  public enum RfePotentiometerId : uint {
    TempComp = 1u,
    ApdVolt = 2u,
  }
  /// <summary>
  /// Matches EdmService.RfePowerState member for member, with Invalid at 0 as the default.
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
  /// <summary>
  /// Single bits 1, 2 and 4, so a status value with all three set is 7.
  /// </summary>
  public enum SaraStatusBit : uint {
    SyncClkDcm = 1u,
    ClkFpgaDcm = 2u,
    SysLocked = 4u,
  }
  public enum SrxAdId : uint {
    Adc1 = 1u,
    Adc2 = 2u,
  }
  /// <summary>
  /// Matches EdmService.SrxPowerState member for member. Off is 0 and is therefore the default.
  /// </summary>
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
  public enum SrxTempSensor : uint {
    Ic47 = 1u,
    Ic48 = 2u,
    U2l = 3u,
    U2r1 = 4u,
    U2r2 = 5u,
  }
  /// <summary>
  /// Luminance at 0 is the default.
  /// </summary>
  public enum TargetAmplitudeMode : uint {
    Luminance = 0u,
    PeakAmplitude = 1u,
  }
  /// <summary>
  /// In hex these are 0x1000, 0x1001, 0x1100 and 0x1200, so FatPowerSwitch and FatPumpSupervisor
  /// differ only in the low byte.
  /// </summary>
  public enum TraceCode : uint {
    FatPowerSwitch = 4096u,
    FatPumpSupervisor = 4097u,
    RfeGw = 4352u,
    TestMeasSingleShoot = 4608u,
  }
}
