/*
 * Holds the reply to TVarGet, function id 239 on interface 25: a synchronized store time, a 16-bit
 * category and one TVariable, the same layout as PVarGet_Response. ToBinaryStream writes the three
 * fields in that order and ParseBinaryStream reads them in that order, so the two methods must
 * change together. Parsed is set to Complete only when all three reads succeed.
 */
#pragma warning disable 1591
namespace Brimeto.Core.Variables {
	using System;
	using System.IO;
	using System.ComponentModel;
	using Brimeto.Types;
	using Brimeto.Types.Devices;

	/// <summary>
	///  GNSS function: TVarGet_Response<br />
	/// </summary>
	[Response]
	public class TVarGet_Response : DeviceResponse<TVarGet_Response> {

		public const byte Id = 239;

		Brimeto.Core.CommonTypes.TSyncTime storeTime;
		TU16 category;
		TVariable variable;

		public TVarGet_Response () {
			// Fields start non-null, so a default reply can be written straight away.
			storeTime = new Brimeto.Core.CommonTypes.TSyncTime ();
			category = new TU16 ();
			variable = new TVariable ();
		}

		public TVarGet_Response (Brimeto.Core.CommonTypes.TSyncTime storeTime, TU16 category, TVariable variable) {
			this.storeTime = storeTime;
			this.category = category;
			this.variable = variable;
		}

		public Brimeto.Core.CommonTypes.TSyncTime StoreTime {
			get {
				return this.storeTime;
			}
			set {
				this.storeTime = value;
			}
		}

		public TU16 Category {
			get {
				return this.category;
			}
			set {
				this.category = value;
			}
		}

		public TVariable Variable {
			get {
				return this.variable;
			}
			set {
				this.variable = value;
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
				storeTime.ToBinaryStream (writer);
				((DeviceValueType)category).ToBinaryStream (writer);
				variable.ToBinaryStream (writer);
			} catch (System.Exception) {
				throw;
			}
		}

		public override void ParseBinaryStream (BinaryReader reader, int count){
			try {
				reader.UnPack (out storeTime);
				reader.UnPack (out category);
				// The variable is read last, after time and category; if any read throws, Parsed
				// is Failed and fields already read keep their new values.
				reader.UnPack (out variable);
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
