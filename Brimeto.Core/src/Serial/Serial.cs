/*
 * Open and Close function ids; the data events are 101 and 102.
 */
using Brimeto.Types;

namespace Brimeto.Core.Serial
{
	#region FUNCTIONS

	public enum FunctionId : byte
	{
		Open  = 1,
		Close = 2,
	}

	#endregion

	#region EVENTS

	public enum EventId : byte
	{
		DataIn = 101,
		DataOut = 102,

	}

	#endregion
}
