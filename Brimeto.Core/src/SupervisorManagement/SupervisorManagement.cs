/*
 * PIN and PUK management function ids and the PIN/PUK status codes.
 */
using Brimeto.Types;

namespace Brimeto.Core.SupervisorManagement
{
	#region FUNCTIONS

	public enum FunctionId : byte
	{
		SetPin               = 1,
		GetPinPukStatus      = 2,
		GetPinPuk            = 3,
	}

	#endregion

	#region ENUM TYPES

	public enum PinPukStatus : byte
	{
		Invalid           = 0x00,
		ServiceUnlocked   = 0x01,
		Disabled          = 0x02,
		Unlocked          = 0x03,
		PinLocked         = 0x04,
		PukLocked         = 0x05,
		/// <summary>
		/// These are second names for 4 and 5; either name may appear when the value is printed.
		/// </summary>
		PinDevicePinLo    = PinLocked,
		PinDevicePukLo    = PukLocked,
	}

	#endregion
}
