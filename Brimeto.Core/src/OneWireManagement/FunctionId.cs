/*
 * Function ids to clear or read the one-wire cache.
 */
using Brimeto.Types;

namespace Brimeto.Core.OneWireManagement
{
	#region FUNCTIONS

	public enum FunctionId : byte
	{
		ClearOneWireCache   = 1,
		ReadOneWireCache    = 2,
	}


	#endregion
}
