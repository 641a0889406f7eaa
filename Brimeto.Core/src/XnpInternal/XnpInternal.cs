/*
 * Internal XNP function ids, its events, and the sync and device power-state types.
 */
using Brimeto.Types;

namespace Brimeto.Core.XnpInternal
{
	#region FUNCTIONS

	public enum FunctionId : byte
	{
		RegisterClient      = 100,
		TraceSettings       = 104,
		UnregisterClient    = 105,
		SetPowerState       = 106,
		GetPowerState       = 108,
		SetSyncTime         = 109,
		SyncClockAvailable  = 110,
		GetCapabilities     = 111,
		VerifySyncTime      = 115,
		/// <summary>
		/// GetSyncTime is 113 even though it is listed after VerifySyncTime 115.
		/// </summary>
		GetSyncTime         = 113,
		GetFirmwareVersion  = 114,
		GetCapabilitiesV2   = 116,
		PrepareStateChange = 117,
	}

	#endregion

	#region EVENTS

	public enum EventId : byte
	{
		MaintenanceServiceNeeded = 1,
		PowerStateReached        = 112,
		CapabilitiesChanged      = 113,
		MyCurrentSystemTime      = 115,
	}

	#endregion

	#region ENUM TYPES

	/// <summary>
	/// Sync_status_t.
	/// </summary>
	public enum SyncStatus : uint
	{
		Off = 0,
		InternalRtc = 1,
		Soft = 2,
		Wait = 3,
		Ok = 4,
		Error = 5,
	}

	/// <summary>
	/// Sync_mode_t.
	/// </summary>
	public enum SyncMode : byte
	{
		/// <summary>
		/// No member is 0, so default(SyncMode) has no name.
		/// </summary>
		Soft = 1,
		Capture = 2,
	}

	/// <summary>
	/// Device_power_state_t.
	/// </summary>
	public enum DevicePowerState : byte
	{
		/// <summary>
		/// This enum shares the Off, Boot, Run, Service and Update numbers with StateId, but
		/// Configure is 5 here and 3 there, and 4 is Standby here but PowerSave there; convert by
		/// name.
		/// </summary>
		None = 0,
		Off = 1,
		Boot = 2,
		Standby = 4,
		Configure = 5,
		Run = 6,
		Service = 7,
		Bootloader = 8,
		Update = 9,
	}
	
	#endregion
}
