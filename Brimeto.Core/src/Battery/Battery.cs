/*
 * Battery interface identifiers and value types: one function, one event, chemistry and AC-power
 * codes, and a bit-flag status word.
 */
using System;
using Brimeto.Types;

namespace Brimeto.Core.Battery
{
	#region FUNCTIONS

	public enum FunctionId : byte
	{
		BatteryStatus = 1,
	}

	#endregion

	#region ENUM TYPES

	/// <summary>
	/// Chemistry.
	/// </summary>
	public enum Chemistry : uint
	{
		Alkaline = 1,
		Nicd = 2,
		Nimh = 3,
		Lion = 4,
		Lipoly = 5,
		Zincair = 6,
		UnknownBatteryChemistry = 0xFF,
	}

	/// <summary>
	/// Ac.
	/// </summary>
	public enum Ac : uint
	{
		Offline = 0,
		Online = 1,
		BackupPower = 2,
		UnknownAcPower = 0xFF,
	}

	[Flags]
	public enum Flag : uint
	{
		High = 0x00000001,
		Low = 0x00000002,
		Critical = 0x00000004,
		Charging = 0x00000008,
		NoBattery = 0x00000080,
		/// <summary>
		/// At 0xFF this value covers every bit from High to NoBattery, so a test such as (status
		/// &amp; Flag.High) != 0 also holds for the unknown value; check for it first.
		/// </summary>
		UnknownBatteryFlag = 0x000000FF,
		SystemHeatWarm = 0x00001000,
		SystemHeatCritical = 0x00002000,
		ButtonPowerOff = 0x00010000,
		SoftwarePowerOff = 0x00020000,
	}

	#endregion

	#region EVENTS

	public enum EventId : byte
	{
		PowerChanged = 1, 
	}

	#endregion
}
