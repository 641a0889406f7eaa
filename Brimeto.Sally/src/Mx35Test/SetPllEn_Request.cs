/*
 * Sends a wanted PllEn value to the device. The value is written with
 * CalrivoSerializeRoot.WriteEnum and read back with ReadEnum, the same pair that GetPllEn_Response
 * uses, so a value read through GetPllEn can be sent back unchanged.
 */
using System;
using System.ComponentModel;

using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Mx35Test
{
	[Request]
	public class SetPllEn_Request : DeviceRequest<SetPllEn_Request>
	{
		public const byte Id = 35;

		private PllEn wantedValue;

		#region class constructors
		public SetPllEn_Request()
		{
			// If WantedValue is never set, ToBinaryStream sends PllEn.Unknown.
			wantedValue = PllEn.Unknown;
		}

		public SetPllEn_Request(
			PllEn wantedValue)
		{
			this.wantedValue = wantedValue;
		}
		#endregion

		#region class properties
		public PllEn WantedValue
		{
			get { return this.wantedValue; }
			set { this.wantedValue = value; }
		}
		#endregion

		#region superclass overrides
		[DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		public override byte Func_Id { get { return SetPllEn_Request.Id; } }
		public override string Func_Name { get { return "SetPllEn"; } }
		public override byte Func_InterfaceId { get { return 47; } }
		public override TU16 DefaultTimeOut { get { return (TU16)0; } }

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try {
				CalrivoSerializeRoot.WriteEnum<PllEn>(wantedValue, writer);

			} catch (Exception) {
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try {
				// wantedValue changes only after ReadEnum returns; a failed read keeps the earlier
				// value and sets Parsed to Failed.
				wantedValue = (PllEn)CalrivoSerializeRoot.ReadEnum<PllEn>(reader);

				Parsed = ParsedStatus.Complete;
			} catch (Exception) {
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}
}
