#pragma warning disable 1591
namespace Brimeto.Core.Variables {
	using System;
	using System.IO;
	using System.ComponentModel;
	using Brimeto.Types;
	using Brimeto.Types.Devices;

	/// <summary>
	///  GNSS function: PtVarCommit_Request<br />
	/// </summary>
	[Request]
	public class PtVarCommit_Request : DeviceRequest<PtVarCommit_Request> {

		/// <summary>
		/// This has the same Id and Func_Name as PtVarCommit_Response, which is its reply.
		/// </summary>
		public const byte Id = 230;

		TArray<TVariable> variableList;

		public PtVarCommit_Request () {
			variableList = new TArray<TVariable> ();
		}

		public PtVarCommit_Request (TArray<TVariable> variableList) {
			this.variableList = variableList;
		}

		/// <summary>
		/// The field is a TArray, but the property gets and sets a plain TVariable array through
		/// the conversions TArray provides.
		/// </summary>
		public TVariable[] VariableList {
			get {
				return this.variableList;
			}
			set {
				this.variableList = value;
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
				return "PtVarCommit";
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

		/// <summary>
		/// The variable list is the whole payload and must stay the only thing written, so that it
		/// matches the single UnPack in ParseBinaryStream.
		/// </summary>
		public override void ToBinaryStream (BinaryWriter writer){
			try {
				variableList.ToBinaryStream (writer);
			} catch (System.Exception) {
				throw;
			}
		}

		public override void ParseBinaryStream (BinaryReader reader, int count){
			try {
				reader.UnPack (out variableList);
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
