#pragma warning disable 1591
namespace Brimeto.Core.Variables {
	using System;
	using System.IO;
	using System.ComponentModel;
	using Brimeto.Types;
	using Brimeto.Types.Devices;

	/// <summary>
	///  GNSS function: PtVarCommit_Response<br />
	/// </summary>
	[Response]
	public class PtVarCommit_Response : DeviceResponse<PtVarCommit_Response> {

		/// <summary>
		/// This shares Id 230 and Func_Name with PtVarCommit_Request.
		/// </summary>
		public const byte Id = 230;

		public PtVarCommit_Response () {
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
		/// The reply has no payload, so nothing is written.
		/// </summary>
		public override void ToBinaryStream (BinaryWriter writer){
			try {
			} catch (System.Exception) {
				throw;
			}
		}

		/// <summary>
		/// Nothing is read here, so Parsed is set to Success whatever the stream holds or count
		/// says.
		/// </summary>
		public override void ParseBinaryStream (BinaryReader reader, int count){
			try {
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
