/*
 * Ids of the variable get, commit, clear, store and id-list functions, with the variable category
 * bits.
 */
using Brimeto.Types;

namespace Brimeto.Core.Variables
{
	#region FUNCTIONS

	public enum FunctionId : byte
	{
		TVarGet = 239,
		TVarCommit = 231,
		PVarGet                 = 234,
		PtVarCommit = 230,
		PtVarClearCommit = 238,
		PVarClear = 235,
		PVarStore = 236,
		PVarGetIdList = 233,
		TVarGetIdList = 237,
	}

	
	#endregion
	#region ENUM TYPES

	/// <summary>
	/// Variable_category_t.
	/// </summary>
	public enum VariableCategory : ushort
	{
		None = 0,
		FactoryCalibration = 0x1,
		FactoryConfiguration = 0x2,
		OperationalStatus = 0x4,
		UserCalibration = 0x8,
		UserConfiguration = 0x10,
		Test = 0x20,
		Constant = 0x40,
		/// <summary>
		/// All sets all sixteen bits, including those above Constant 0x40, so any category ANDed
		/// with All is unchanged.
		/// </summary>
		All = 0xFFFF,
	}

	#endregion
}
