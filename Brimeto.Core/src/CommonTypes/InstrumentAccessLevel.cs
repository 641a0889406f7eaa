using Brimeto.Types;

namespace Brimeto.Core.CommonTypes
{
	/// <summary>
	/// Values rise strictly from Locked (0x00) to Admin (0x64).
	/// </summary>
	public enum InstrumentAccessLevel : byte
	{
		Locked = 0x00,
		User = 0x01,
		Trace = 0x14,
		Service = 0x32,
		Device = 0x50,
		Admin = 0x64,
		// Only for activating the PUK key: no session is created at this level.
		PukKeyActivation = 0x0A,
	}
}
