/*
 * Carries the reply to a flash read as an array of TU16 values. The field is kept as a TArray so
 * that ToBinaryStream and Globals.UnPack can handle it as one value, while the ReadData property
 * exposes it to callers as a plain TU16 array.
 */
using System;
using System.ComponentModel;

using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Mx35Test
{
	[Response]
	public class FlashTestRead_Response : DeviceResponse<FlashTestRead_Response>
	{
		public const byte Id = 28;

		private TArray<TU16> readData;

		#region class constructors
		public FlashTestRead_Response()
		{
			readData = new TArray<TU16>();
		}

		public FlashTestRead_Response(
			TArray<TU16> readData)
		{
			this.readData = readData;
		}
		#endregion

		#region class properties
		/// <summary>
		/// Both accessors use TArray's explicit conversions, so callers never handle the TArray
		/// field directly.
		/// </summary>
		public TU16[] ReadData
		{
			get { return (TU16[])readData; }
			set { this.readData = (TArray<TU16>)value; }
		}
		#endregion

		#region superclass overrides
		[DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		public override byte Func_Id { get { return FlashTestRead_Response.Id; } }
		public override string Func_Name { get { return "FlashTestRead"; } }
		public override byte Func_InterfaceId { get { return 47; } }
		public override TU16 DefaultTimeOut { get { return (TU16)0; } }

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try {
				readData.ToBinaryStream(writer);

			} catch (Exception) {
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try {
				// The array is replaced by one UnPack call; on failure Parsed is Failed and the
				// exception reaches the caller.
				Globals.UnPack(reader, out readData);

				Parsed = ParsedStatus.Complete;
			} catch (Exception) {
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}
}
