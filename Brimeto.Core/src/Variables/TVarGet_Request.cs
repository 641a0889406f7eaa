/*
 * Requests one variable by its 16-bit id as TVarGet, function id 239 on interface 25, which
 * TVarGet_Response shares. The id is written through the DeviceValueType serializer and read back
 * with reader.UnPack, with Parsed recording the result.
 */
#pragma warning disable 1591
namespace Brimeto.Core.Variables {
	using System;
	using System.IO;
	using System.ComponentModel;
	using Brimeto.Types;
	using Brimeto.Types.Devices;

	/// <summary>
	///  GNSS function: TVarGet_Request<br />
	/// </summary>
	[Request]
	public class TVarGet_Request : DeviceRequest<TVarGet_Request> {

		public const byte Id = 239;

		TU16 variableId;

		public TVarGet_Request () {
			// A default TU16 is held until VariableId is assigned, keeping serialization free of
			// null fields.
			variableId = new TU16 ();
		}

		public TVarGet_Request (TU16 variableId) {
			this.variableId = variableId;
		}

		public TU16 VariableId {
			get {
				return this.variableId;
			}
			set {
				this.variableId = value;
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
				return "TVarGet";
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
				((DeviceValueType)variableId).ToBinaryStream (writer);
			} catch (System.Exception) {
				throw;
			}
		}

		public override void ParseBinaryStream (BinaryReader reader, int count){
			try {
				// A failed read marks the request Failed and rethrows.
				reader.UnPack (out variableId);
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
