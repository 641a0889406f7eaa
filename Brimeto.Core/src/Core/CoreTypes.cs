/*
 * Numeric ids for the core device types and the interfaces those devices expose.
 */
namespace Brimeto.Core.Core
{
	/// <summary>
	/// Device definitions cast these to int for their DeviceType property.
	/// </summary>
	public enum DeviceType : byte
	{
		Test = 100,
		Supervisor = 255,
	}

	public enum InterfaceId : byte
	{
		XnpInternal = 1,
		DeviceCommon = 2,
		FileTransfer = 16,
		Serial = 23,
		OneWireManagement = 24,
		Variables = 25,
		CommonDiagnostics = 32,
		Battery = 96,
		SupervisorManagement = 248,
		BurstTest = 250,
		CmdMgr = 251,
		InstrumentConnect = 252,
		WirelessNetworking = 253,
		SupervisorDiagnostic = 254,
		Supervisor = 255,
	}
}
