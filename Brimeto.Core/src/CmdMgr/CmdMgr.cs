/*
 * Ids for opening, closing and querying commands, with query result codes and completion events.
 */
using Brimeto.Types;

namespace Brimeto.Core.CmdMgr
{
	#region FUNCTIONS

	public enum FunctionId : byte
	{
		OpenCommand  = 1
		,CloseCommand = 2
		,QueryCommand = 3
	}

	#endregion

	#region ENUM TYPES

	/// <summary>
	/// These codes are plain numbers, not bits, so compare them for equality.
	/// </summary>
	public enum QueryStatus : uint
	{
		None = 0x00000000,
		Completed = 0x00000001,
		InProgress = 0x00000002,
		Closed = 0x00000003,
		Failed = 0x00000004,
	}

	#endregion

	#region EVENTS

	public enum EventId : byte
	{
		IssueComplete = 1,
		CommandCompleted = 2,
	}
		

	#endregion
}
