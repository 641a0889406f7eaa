/*
 * Carries the device's reply to TVarGetIdList, function id 237 on interface 25: an array of 16-bit
 * variable ids. The array is written as one TArray and read back with reader.UnPack, and Parsed
 * records whether the read succeeded.
 */
#pragma warning disable 1591
namespace Brimeto.Core.Variables {
	using System;
	using System.IO;
	using System.ComponentModel;
	using Brimeto.Types;
	using Brimeto.Types.Devices;

	/// <summary>
	///  GNSS function: TVarGetIdList_Response<br />
	/// </summary>
	[Response]
	public class TVarGetIdList_Response : DeviceResponse<TVarGetIdList_Response> {

		public const byte Id = 237;

		TArray<TU16> variableIds;

		public TVarGetIdList_Response () {
			// Starts empty, so a default reply serializes without a null list.
			variableIds = new TArray<TU16> ();
		}

		public TVarGetIdList_Response (TArray<TU16> variableIds) {
			this.variableIds = variableIds;
		}

		/// <summary>
		/// Exposed as TU16[] through TArray's conversions in both directions.
		/// </summary>
		public TU16[] VariableIds {
			get {
				return this.variableIds;
			}
			set {
				this.variableIds = value;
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
				return "TVarGetIdList";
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
				variableIds.ToBinaryStream (writer);
			} catch (System.Exception) {
				throw;
			}
		}

		public override void ParseBinaryStream (BinaryReader reader, int count){
			try {
				// Parsed becomes Complete only after the whole array is unpacked; any error sets
				// Failed and rethrows.
				reader.UnPack (out variableIds);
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
