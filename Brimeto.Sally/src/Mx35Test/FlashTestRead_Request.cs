/*
 * Carries a flash read request: a TU32 base address and a TU16 size. ToBinaryStream writes the
 * address and then the size, and ParseBinaryStream reads them in that order. The size is a TU16,
 * unlike the TU32 size of FlashTestMarchFt_Request, so the two requests do not share a layout.
 */
using System;
using System.ComponentModel;

using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Mx35Test
{
	[Request]
	public class FlashTestRead_Request : DeviceRequest<FlashTestRead_Request>
	{
		/// <summary>
		/// Id 28 is also used by FlashTestRead_Response, together with the same name and interface
		/// number.
		/// </summary>
		public const byte Id = 28;

		private TU32 readBaseAddress;
		private TU16 readSize;

		#region class constructors
		public FlashTestRead_Request()
		{
			readBaseAddress = new TU32(0u);
			readSize = new TU16((ushort)0);
		}

		/// <summary>
		/// Stores both values as given, with no check on the address or the size.
		/// </summary>
		public FlashTestRead_Request(
			TU32 readBaseAddress,
			TU16 readSize)
		{
			this.readBaseAddress = readBaseAddress;
			this.readSize = readSize;
		}
		#endregion

		#region class properties
		public TU32 ReadBaseAddress
		{
			get { return this.readBaseAddress; }
			set { this.readBaseAddress = value; }
		}
		public TU16 ReadSize
		{
			get { return this.readSize; }
			set { this.readSize = value; }
		}
		#endregion

		#region superclass overrides
		[DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		public override byte Func_Id { get { return FlashTestRead_Request.Id; } }
		public override string Func_Name { get { return "FlashTestRead"; } }
		public override byte Func_InterfaceId { get { return 47; } }
		public override TU16 DefaultTimeOut { get { return (TU16)0; } }

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try {
				readBaseAddress.ToBinaryStream(writer);
				readSize.ToBinaryStream(writer);

			} catch (Exception) {
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try {
				// If reading readSize throws, readBaseAddress has already been replaced and Parsed
				// becomes Failed.
				Globals.UnPack(reader, out readBaseAddress);
				Globals.UnPack(reader, out readSize);

				Parsed = ParsedStatus.Complete;
			} catch (Exception) {
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}
}
