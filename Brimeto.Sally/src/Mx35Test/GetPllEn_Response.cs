/*
 * Carries the PllEn value reported by the device. The value travels through
 * CalrivoSerializeRoot.WriteEnum and ReadEnum, the same helpers that SetPllEn_Request uses for the
 * value it sends, so both classes share one encoding of PllEn.
 */
using System;
using System.ComponentModel;

using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Mx35Test
{
	[Response]
	public class GetPllEn_Response : DeviceResponse<GetPllEn_Response>
	{
		public const byte Id = 36;

		private PllEn currentValue;

		#region class constructors
		public GetPllEn_Response()
		{
			// Defaults to PllEn.Unknown, so an unparsed response reads as Unknown until it is
			// parsed or set.
			currentValue = PllEn.Unknown;
		}

		public GetPllEn_Response(
			PllEn currentValue)
		{
			this.currentValue = currentValue;
		}
		#endregion

		#region class properties
		public PllEn CurrentValue
		{
			get { return this.currentValue; }
			set { this.currentValue = value; }
		}
		#endregion

		#region superclass overrides
		[DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		public override byte Func_Id { get { return GetPllEn_Response.Id; } }
		public override string Func_Name { get { return "GetPllEn"; } }
		public override byte Func_InterfaceId { get { return 47; } }
		public override TU16 DefaultTimeOut { get { return (TU16)0; } }

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try {
				CalrivoSerializeRoot.WriteEnum<PllEn>(currentValue, writer);

			} catch (Exception) {
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try {
				// The field changes only when ReadEnum returns; a failed read leaves the old value
				// in place and sets Parsed to Failed.
				currentValue = (PllEn)CalrivoSerializeRoot.ReadEnum<PllEn>(reader);

				Parsed = ParsedStatus.Complete;
			} catch (Exception) {
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}
}
