/*
 * Supervisor interface ids and types: functions for subscriptions, device and client registration,
 * capabilities, states, sessions, time, trace settings and PIN/PUK unlocking, with state,
 * event-reason, subscription, link and trace-mask enums. Several enums give a second name to an
 * existing value, so one number can print under either name.
 */
using System;
using Brimeto.Types;
using Brimeto.Core.Error;

namespace Brimeto.Core.Supervisor
{
	#region FUNCTIONS

	public enum FunctionId : byte
	{

		/// <summary>
		/// The values are explicit and not in numeric order: TraceSettings 7 comes before 6,
		/// GetCapabilitiesV2 30 sits among the teens, and GetDeviceFirmwareVersions 8 comes late.
		/// Reordering lines is harmless, but changing a number changes which function it names.
		/// </summary>
		Subscribe = 1
		,GetDeviceInfo = 2
		,RegisterDevice = 3
		,RegisterClientToDevice = 4
		,UnregisterDevice = 5
		,TraceSettings = 7
		,UnregisterClientFromDevice = 6
		,RegisterClientToSupervisor = 9
		,UnregisterClientFromSupervisor = 10
		,GetClientInfo = 11
		,TrafficLog = 12
		,GetTrafficSettings = 13
		,CollectLogData = 14
		,GetCapabilities = 15
		,GetCapabilitiesV2 = 30
		,UnlockAccessLevel = 16
		,SetState = 17
		,GetState = 18
		,RebootDevice = 19
		,GetInstrumentInfo = 20
		,SetUsbPortsPower = 21
		,GetUsbPositions = 22
		,GetDeviceState = 23
		,GetDeviceFirmwareVersions = 8
		,CreateSession = 24
		,ResumeSession = 25
		,JoinSession = 26
		,TryTerminateSession = 27
		,GetSessionInfo = 28
		,AbandonSession = 29
		,GetUnlockAccessCode = 31
		,GetCapabilitiesEx = 32
		,SetSystemTime = 33
		,GetSystemTime = 34
		,ReadDeviceTraceSettings = 35
		,DeviceTraceMaskBitInformation = 36
		,StoreDeviceTraceStartSettings = 37
		,ClearDeviceStoredTraceSettings = 38
		,GetLinkAdapters = 39
		,SetActiveRadio = 40
		,GetActiveRadio = 41
		,ClearLogData = 42
		,RegisterClientToSupervisor2 = 43
		,CapabilityRootCause = 44
		,TryUnlockWithPin = 45
		,UnlockWithPuk = 46
	}

	#endregion

	#region ENUM TYPES

	/// <summary>
	/// State_id_t.
	/// </summary>
	public enum StateId : byte
	{
		/// <summary>
		/// 5 and 8 are unused and Idle is 254; UserActive shares 6 with Run, so Enum.ToString on 6
		/// may return either name.
		/// </summary>
		None = 0
		,Off  = 1
		,Boot = 2
		,Configure = 3
		,PowerSave = 4
		,Run = 6
		,Service = 7
		,Update = 9
		,Idle = 254
		// The state a user client asks Prepare for: the instrument running.
		,UserActive = Run
	}

	/// <summary>
	/// Each value is one bit, so results combine: AlreadyRegistered|PinLocked is 0x21, and
	/// ValidRegistration uses the top bit, 0x80.
	/// </summary>
	[FlagsAttribute]
	public enum ClientRegisterErrorFlags : byte
	{
		None = 0,
		AlreadyRegistered = 0x1,
		SameName = 0x2,
		SameAddess = 0x4,
		Unlocked = 0x8,
		PinPukEnabled = 0x10,
		PinLocked = 0x20,
		PukLocked = 0x40,
		ValidRegistration = 0x80,

		// Names the client code uses for the same bits.
		SettingsMismatch = SameName,
		NoClientUnlock = Unlocked,
		PinPukProtected = PinPukEnabled,
	}

	/// <summary>
	/// Proc_fail_act_t.
	/// </summary>
	public enum ProcessFailAct : byte
	{
		Nothing = 0,
		Restart = 1,
		AlternativeParams = 2
	}

	public enum CapabilityStatusType : byte
	{
		None = 0,
		Valid = 1,
		FactoryCalibration = 2,
		UserCalibration = 3,
	}

	/// <summary>
	/// LED patterns stop matching StateId numbers after PowerSave: StateRun is 5 while StateId.Run
	/// is 6, and StateIdle is 8 against Idle 254, so map by name rather than by casting.
	/// </summary>
	public enum LedPatternType : uint
	{
		None = 0,
		StateOff = 1,
		StateBoot = 2,
		StateConfigure = 3,
		StatePowerSave = 4,
		StateRun = 5,
		StateService = 6,
		StateUpdate = 7,
		StateIdle = 8,
		RadioCirronetBlink = 50,
		RadioWifiBlink = 51,
		ActionChangeRadio = 100,
		ActionShuttingDown = 101,
		ModeBatteryWarning = 150,
		ModeBatteryCritical = 151,
	}

	#endregion

	#region EVENTS

	public enum EventId : byte
	{
		Trace = 1
		,Log = 2
		,Network = 3
		,Server = 4
		,StateChange = 5
		,Session = 6
		,DeviceStateChange = 7
	}

	public enum StateChangeEventReason : uint
	{
		LeftFromState = 0x01,
		EnteredToState = 0x02,
	}

	public enum NetworkEventReason : byte
	{
		None = 0x00,
		DeviceRegisteredToSupervisor = 0x01,
		ClientRegisteredToSupervisor = 0x02,
		DeviceUnregisteredFromSupervisor = 0x03,
		ClientUnregisteredFromSupervisor = 0x04,
		ClientRegisteredToDevice = 0x05,
		ClientUnregisteredFromDevice = 0x06,
		/// <summary>
		/// 7 and 8 are skipped before DeviceReachedInstrumentState.
		/// </summary>
		DeviceReachedInstrumentState = 0x09,
	}

	public enum ServerEventReason : uint
	{
		CapabilitiesChanged = 0x00000001,
	}

	public enum SessionEventReason : uint
	{
		None = 0x0000
		,ClientTemporaryGone = 0x0001
		,ClientAbandonedSession = 0x0002
		,ClientJoinedSession = 0x0003
		,SessionClosed = 0x0004
		,SessionChangedOwner = 0x0005
		,SessionCreated = 0x0006
		,ClientSessionKick = 0x0007
	}

	public enum DeviceStateChangeEventReason : uint
	{
		EnteredToState = 1,
	}

	#endregion

	#region HELPERS

	[FlagsAttribute]
	public enum RegClientFlags : uint
	{
		None = 0,
		MatchNameCollision = 0x00000001,
	}

	public enum LinkTypes : byte
	{
		Invalid = 0,
		Usb = 1,	
		Ethernet = 2,
		/// <summary>
		/// The last three link types each set bit 0x80 plus one low bit (1, 2 or 4); Any is 0xFF.
		/// </summary>
		Bluetooth = 0x81,
		WiFi = 0x82,
		Cirronet = 0x84,
		Any = 0xFF,
	}

	public enum SessionClientType : uint
	{
		Unknown = 0,
		/// <summary>
		/// Owner through ElevatedJoin count up from 1 to 5.
		/// </summary>
		Owner,
		Internal,
		PassiveJoin,
		UserJoin,
		ElevatedJoin,
	}

	public enum SubscriptionCommand : byte
	{
		None = 0,
		Subscribe = 1,
		Unsubscribe = 2,
		SubscribeFlags = 3,
		UnsubscribeFlags = 4,
		/// <summary>
		/// UnSubscribe is a second name for 2.
		/// </summary>
		UnSubscribe = Unsubscribe,
	}

	/// <summary>
	/// Each subscription takes one bit, from 0x01 to 0x80, which fills the byte; one more flag
	/// would need a wider type.
	/// </summary>
	[FlagsAttribute]
	public enum SubscriptionFlag : byte
	{
		None = 0x00,
		Network = 0x01,
		Trace = 0x02,
		Log = 0x04,
		DeviceStateChange = 0x08,
		Server = 0x10,
		StateChange = 0x20,
		Session = 0x40,
		PowerChange = 0x80,

		// The default set a user client subscribes to (XnpClientHandlerUser).
		MasterSwitch = Network,
		Receiver = Server,
		Recorder = StateChange,
		TpsExtension = Session,
	}

	/// <summary>
	/// These values are sequence numbers, not single bits: Server is 5 here but 0x10 as a
	/// SubscriptionFlag, so convert between the two enums by name.
	/// </summary>
	[FlagsAttribute]
	public enum SubscriptionType : byte
	{
		None = 0,
		Network = 1,
		Trace = 2,
		Log = 4,
		Server = 5,
		StateChange = 6,
		Session = 7,
		DeviceStateChange = 8,
		PowerChange = 9,
	}

	[FlagsAttribute]
	public enum TraceMaskSupervisorChannel : uint
	{
		None = 0x00000000,
		/// <summary>
		/// Each channel is one bit; a mask of 0x03 enables Registrations and PowerStates.
		/// </summary>
		Registrations = 0x00000001,
		PowerStates = 0x00000002,
		LowLevel = 0x00000004,
		ExDebug1 = 0x00000008,
		ExDebug2 = 0x00000010,
		ExDebug3 = 0x00000020,
		ExDebug4 = 0x00000040,
	}

	#endregion
}
