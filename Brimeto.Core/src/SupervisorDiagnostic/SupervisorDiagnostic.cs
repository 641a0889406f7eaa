/*
 * Supervisor diagnostic function ids from 1 to 20, with console append flags, one-wire bus status
 * bits, test actions and a completion event.
 */
using System;
using Brimeto.Types;

namespace Brimeto.Core.SupervisorDiagnostic
{
	#region FUNCTIONS

	public enum FunctionId : byte
	{
		AutoConfigMountedDevices         = 1,
		CheckLockedOperatingSystem       = 2,
		ResetServiceStatus               = 3,
		ReadAllOwire                     = 4,
		VerifyCapabilitiesWithOWire      = 5,
		VerifyMountedDevices             = 6,
		GetProtocolVersions              = 7,
		GetTransitionErrors              = 8,
		ClearTransitionError             = 9,
		GetDeviceHandlerStates           = 10,
		GetInternalCapabilitiesV2        = 11,
		VerifyDeviceStates               = 12,
		SetDeviceTestMode                = 13,
		GetDeviceTestMode                = 14,
		SetDevicePowerState              = 15,
		ClearOwireCache		             = 16,
		GetNetworkAdapters               = 17,
		PerformTestAction                = 18,
		RunProcess                       = 19,
		GetOwireBusStatusAtScan          = 20,
	}

	#endregion

	#region ENUM TYPES

	[FlagsAttribute]
	public enum ConsoleAppendMode : uint
	{
		None = 0x0,
		/// <summary>
		/// These bits combine; for example, Create|Redirect is 0x5.
		/// </summary>
		Create = 0x1,
		Append = 0x2,
		Redirect = 0x4,
	}

	/// <summary>
	/// This enum is not marked Flags, but the two error values are separate bits, so 0x03 would
	/// mean both; AllOk is zero.
	/// </summary>
	public enum OneWireBusStatusFlags : uint
	{
		AllOk                       = 0x00,
		ErrorBusGrounded            = 0x01,
		DriverIssue                 = 0x02,
	}	

	public enum TestAction : uint
	{
		None                        = 0x00,
		SimulateBatteryCritical     = 0x01,
	}


	#endregion

	#region EVENTS

	public enum EventId : byte
	{
		/// <summary>
		/// 0x13 is 19, the same number as FunctionId.RunProcess.
		/// </summary>
		RunProcessCompleted = 0x13,
	}

	#endregion
}
