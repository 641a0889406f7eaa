/*
 * One Prepare function id, its PrepareComplete event, and the prepare status codes.
 */
using Brimeto.Types;

namespace Brimeto.Core.InstrumentConnect
{
	#region FUNCTIONS

	public enum FunctionId : byte
	{
		Prepare  = 1,
	}

	#endregion

	#region ENUM TYPES

	/// <summary>
	/// The values 5 to 7 are skipped before DeviceRegistrationFailed 8.
	/// </summary>
	public enum PrepareStatus : byte
	{
		None = 0 ,
		Ok = 1 
		,AnotherSessionInUse = 2
		,InProgress = 3
		,MissingDevice = 4
		,DeviceRegistrationFailed = 8
		,Unknown = 0xFF 
}

	#endregion

	#region EVENTS

	public enum EventId : byte
	{
		PrepareComplete = 1
	}

	#endregion
}
