/*
 * Sends a list of 16-bit variable ids as the PtVarClearCommit request, function id 238 on
 * interface 25, with the same wire shape as PVarClear_Request: one TArray of TU16. Parsing reads
 * that array back with reader.UnPack and records success or failure in Parsed.
 */
#pragma warning disable 1591
namespace Brimeto.Core.Variables {
	using System;
	using System.IO;
	using System.ComponentModel;
	using Brimeto.Types;
	using Brimeto.Types.Devices;

	/// <summary>
	///  GNSS function: PtVarClearCommit_Request<br />
	/// </summary>
	[Request]
	public class PtVarClearCommit_Request : DeviceRequest<PtVarClearCommit_Request> {

		public const byte Id = 238;

		TArray<TU16> variableIdList;

		public PtVarClearCommit_Request () {
			// Defaults to an empty list, so serialization does not meet a null field.
			variableIdList = new TArray<TU16> ();
		}

		public PtVarClearCommit_Request (TArray<TU16> variableIdList) {
			this.variableIdList = variableIdList;
		}

		/// <summary>
		/// Goes through TArray's conversions to and from TU16[].
		/// </summary>
		public TU16[] VariableIdList {
			get {
				return this.variableIdList;
			}
			set {
				this.variableIdList = value;
			}
		}

		[DefaultValue(false)]
		public override bool IsInternal {
			get {
				return false;
			}
		}

		public override byte Func_Id {
			get {
				return Id;
			}
		}

		public override string Func_Name {
			get {
				return "PtVarClearCommit";
			}
		}

		public override byte Func_InterfaceId {
			get {
				return 25;
			}
		}

		public override TU16 DefaultTimeOut {
			get {
				return 2;
			}
		}

		public override void ToBinaryStream (BinaryWriter writer){
			try {
				variableIdList.ToBinaryStream (writer);
			} catch (System.Exception) {
				throw;
			}
		}

		public override void ParseBinaryStream (BinaryReader reader, int count){
			try {
				// Parsed is Complete only once the whole array has been unpacked; an error sets
				// Failed and rethrows.
				reader.UnPack (out variableIdList);
				this.Parsed = ParsedStatus.Complete;
			} catch (System.Exception) {
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
}
#pragma warning restore 1591

/*
End of file
*/
