#pragma warning disable 1591
namespace Brimeto.Core.Variables {
	using System;
	using System.IO;
	using System.ComponentModel;
	using Brimeto.Types;
	using Brimeto.Types.Devices;

	/// <summary>
	///  GNSS function: PVarGetIdList_Request<br />
	/// </summary>
	[Request]
	public class PVarGetIdList_Request : DeviceRequest<PVarGetIdList_Request> {

		/// <summary>
		/// This has the same Id and Func_Name as PVarGetIdList_Response, which is its reply.
		/// </summary>
		public const byte Id = 233;

		TU16 category;

		/// <summary>
		/// If Category is never set, a new TU16 is sent as the category.
		/// </summary>
		public PVarGetIdList_Request () {
			category = new TU16 ();
		}

		public PVarGetIdList_Request (TU16 category) {
			this.category = category;
		}

		public TU16 Category {
			get {
				return this.category;
			}
			set {
				this.category = value;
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
				return "PVarGetIdList";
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
		/// The category is cast to DeviceValueType so its ToBinaryStream is called. It is the only
		/// field, matching the single UnPack below.
		/// </summary>
		public override void ToBinaryStream (BinaryWriter writer){
			try {
				((DeviceValueType)category).ToBinaryStream (writer);
			} catch (System.Exception) {
				throw;
			}
		}

		public override void ParseBinaryStream (BinaryReader reader, int count){
			try {
				reader.UnPack (out category);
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
