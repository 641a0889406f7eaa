/*
 * Capability ids, the ranges that bound them, hardware error codes, and trace channel, mask and
 * code numbers. Every capability id lies inside one of the Start–End pairs that CapabilityRanges
 * lists, from DeviceStart 1 up to InternalsEnd 50999.
 */
using Brimeto.Types;


namespace Brimeto.Core.CoreCommon
{
	#region ENUM TYPES

	/// <summary>
	/// As a ushort this holds ids up to 65535, above InternalsEnd (50999), so every range fits.
	/// </summary>
	public enum CapabilityId : ushort
	{
		DevTestDevice = 1,

		HwSimulated = 1031,

		FuncFwUpdateMaster = 5024,
		FuncFwUpdaterDevice = 5025,
		FuncSession = 5027,
		FuncMaintenanceService = 5028,
		FuncOperationalSummary = 5030,
		FuncSimulated = 5031,
		FuncAllMountedDevices = 5032,
		FuncRtc = 5061,
		FuncWiFi = 5062,
		FuncLongRangeRadio = 5063,
		FuncOneWireCache = 5064,
		/// <summary>
		/// FuncOneWireBus to FuncHeatNormal (5997–5999) sit between FuncCoreStart 5900 and
		/// FunctionEnd 5999, at the top of the function range.
		/// </summary>
		FuncOneWireBus = 5997,
		FuncHeatInWorkingRange = 5998,
		FuncHeatNormal = 5999,
		/// <summary>
		/// These two are named Func, but their numbers, 6000 and 6001, fall in the abstract range
		/// that begins at AbstractStart 6000.
		/// </summary>
		FuncAbstractSummerySupervisor = 6000,
		FuncAbstractVariableAreaSupervisor = 6001,

		/// <summary>
		/// Main ids start at MainCoreStart, 7016, not at MainStart.
		/// </summary>
		MainOperationalSummary = 7016,
		MainWiFi = 7017,
		MainLongRangeRadio = 7018,
		MainSystemVerified = 7019,

		OptServiceDefault = 10000,
		OptWiFi = 10001,
		OptLongRangeRadio = 10002,
		OptBluetooth = 10003,
		OptCoreReserv4 = 10004,
		OptCoreReserv5 = 10005,
		OptCoreReserv6 = 10006,
		OptCoreReserv7 = 10007,
		OptCoreReserv8 = 10008,
		OptCoreReserv9 = 10009,
		OptCoreReserv10 = 10010,


		InterStandbyStateSupported = 50000,
		InterUpdateStateSupported = 50001,
		InterPrepareStateChangeSupported = 50002,
		InterServiceLog = 50003,
		InterContainsOneWireCache = 50004,
		InterAllowUserRegistration = 50005,
		InterHeatInWorkingRange = 50006,
		InterHeatNormal = 50007,
	}

	/// <summary>
	/// The bounds are uint while CapabilityId is ushort, so cast before comparing; no bound falls
	/// between HardwareEnd 2999 and FunctionStart 5000.
	/// </summary>
	public enum CapabilityRanges : uint
	{
		DeviceStart = 1,
		DeviceEnd = 999,
		HardwareStart = 1000,
		HardwareEnd = 2999,
		FunctionStart = 5000,
		FuncCoreStart = 5900,
		FunctionEnd = 5999,
		AbstractStart = 6000,
		AbstractCoreEnd = 6050,
		AbstractEnd = 6999,
		MainStart = 7000,
		MainCoreStart = 7016,
		MainCoreEnd = 7099,
		MainEnd = 7999,
		OptionsStart = 10000,
		OptionsCoreEnd = 10010,
		OptionsEnd = 10200,
		InternalsStart = 50000,
		InternalsCoreEnd = 50100,
		InternalsEnd = 50999,
	}



	#endregion

	#region ENUM TYPES

	/// <summary>
	/// Hw_error_t.
	/// </summary>
	public enum HwErrorCode : byte
	{
		None = 0,
		Failed = 1,
		Flash = 2,
		Ram = 3,
		I2c = 4,
	}

	#endregion

	#region CONSTANTS

	#endregion

	#region MACROS

	#endregion

	#region RUNTIME PARAMETERS

	#endregion

	#region ENUM MESSAGES

	public enum TraceChannel : uint
	{
		TraceThroughPutTestSupervisor = 0x001,
		TestTrace = 0x0002,
		TrafficLogTrace = 0x0003,
		SupervisorTrace = 0x0004,
		/// <summary>
		/// LoadTrace is written in decimal (22); the test channels 0x3E9 to 0x3EB are 1001 to 1003.
		/// </summary>
		LoadTrace = 22,
		TestTraceChannel1 = 0x3E9,
		TestTraceChannel2 = 0x3EA,
		XnpStack = 0x3EB,

	}

	public enum TraceMask : uint
	{
		TestTraceMaskBit0 = 0x00000001,
		TestTraceMaskBit1 = 0x00000002,
	}

	public enum TraceMaskXnpStack : uint
	{
		LowLevelErrorMask = 0x00000001,
		LogicalErrorMask = 0x00000002,
		/// <summary>
		/// Debug is 0x10, which leaves bits 0x04 and 0x08 unassigned.
		/// </summary>
		Debug = 0x00000010,
	}

	public enum TraceCodeTestTrace : uint
	{
		DeviceCommonTu32 = 0x0005,
		DeviceCommonTestTStringA = 0x000A,
		DeviceCommonTestTBool = 0x0064,
	}

	public enum TraceCodesXnpStack : uint
	{
		WrongAddress = 1,
		WrongCounter = 2,
		WrongCheckSum = 3,
		WrongDataLenght = 4,
		WrongMessageType = 5,
	}

	#endregion
}
