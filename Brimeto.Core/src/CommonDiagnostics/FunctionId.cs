/*
 * Common diagnostics function ids, numbered one to four in order.
 */
using Brimeto.Types;

namespace Brimeto.Core.CommonDiagnostics
{
	#region FUNCTIONS

	public enum FunctionId : byte
	{
		GetTemperatures = 1,
		GetAdValues,
		GetSysInfo,
		SimCapabilityError,
	}

	#endregion
}
