/*
 * Byte function IDs numbered consecutively from 1 to 44. Most values come from declaration order,
 * so inserting or reordering a member shifts every later implicit value.
 */
namespace Brimeto.Sally.Mx35Test
{
    public enum FunctionId : byte
    {
        OneWireScanAndRead = 1,
        OneWireScanBus,
        OneWireReadMemory,
        OneWireReadSwitch,
        OneWireWriteSwitch,
        OneWireReadGenericDataV2,
        /// <summary>
        /// The explicit 7 equals what the implicit count would give, and the members after it count
        /// up from 7 whatever happens above.
        /// </summary>
        HeapStats = 7,
        StreamTestUnsignedTypes,
        StreamTestSignedTypes,
        StreamTestTStringA,
        ReadStopList,
        RegFunction,
        UnregFunction,
        GetAllFunctions,
        StreamTestDecimalTypes,
        ReadClients,
        StopAll,
        SetX35AdMonitorReadSequence,
        X35AdMonitorReadSequence,
        SetTemperatureConfig,
        GetTemperature,
        DdrTestStart,
        DdrTestGetResult,
        I2cScan,
        I2cWrite,
        I2cRead,
        FlashTestInfo,
        FlashTestRead,
        FlashTestMarchFt,
        GetConnectorInfo,
        GetPowerFailStatus,
        GetCpuClocks,
        GetProcessDebugInfo,
        GetProcessSignalInfo,
        SetPllEn,
        GetPllEn,
        PllInit,
        GetRtcTime,
        SetRtcTime,
        GetSyncTimeStatus,
        DmaAllocStats,
        PoolStats,
        /// <summary>
        /// The explicit 43 also equals the implicit count, and OneWireReadCache follows as 44.
        /// </summary>
        ProcessSignals = 43,
        OneWireReadCache
    }
}
