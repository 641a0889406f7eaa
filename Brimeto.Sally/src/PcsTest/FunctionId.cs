/*
 * Byte PCS test function IDs in the runs 1 to 7, 10 to 14 and 30 to 42, plus the single explicit
 * values 19, 24 and 28. Numbers in the gaps have no member.
 */
namespace Brimeto.Sally.PcsTest
{
    public enum FunctionId : byte
    {
        ReadMotorInfo = 1,
        WriteMotorAdcSettings,
        ReadMotorOffset,
        ReadPmicAdc,
        ReadPwrCtrlPinLoopBack,
        ReadSamantaVersion,
        VerifyFpgaInt,
        ScanI2c = 10,
        ReadAdc,
        SetPwrCtrlPin,
        ReadPwrCtrlPin,
        PowerUp,
        ReadWeim = 19,
        ArcTan = 24,
        GetTemperature = 28,
        /// <summary>
        /// Starts the last implicit run, which ends with GetPowerModuleStatus at 42.
        /// </summary>
        GetFpgaVersion = 30,
        TestWeim,
        ClearFpgaTest,
        TestWeimCycled,
        StartTestWeimContinously,
        StopTestWeimContinously,
        PwmOutput,
        PwmSet,
        SendFpgaSinCosTable,
        AccelerometerSettings,
        ReadAccelerometerData,
        GetPowerInfo,
        GetPowerModuleStatus
    }
}
