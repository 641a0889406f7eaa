/*
 * Carries a flash march test request to the device: a TU32 base address and a TU32 size.
 * ToBinaryStream writes the address and then the size, and ParseBinaryStream reads them in that
 * same order, so both methods must change together. Parsing sets Parsed to Complete only after
 * both reads succeed.
 */
using System;
using System.ComponentModel;

using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Mx35Test
{
	[Request]
	public class FlashTestMarchFt_Request : DeviceRequest<FlashTestMarchFt_Request>
	{
		/// <summary>
		/// FlashTestMarchFt_Response declares the same Id, Func_Name and Func_InterfaceId, so keep
		/// the two classes equal when changing either.
		/// </summary>
		public const byte Id = 29;

		private TU32 testBaseAddress;
		private TU32 testSize;

		#region class constructors
		public FlashTestMarchFt_Request()
		{
			testBaseAddress = new TU32(0u);
			testSize = new TU32(0u);
		}

		public FlashTestMarchFt_Request(
			TU32 testBaseAddress,
			TU32 testSize)
		{
			this.testBaseAddress = testBaseAddress;
			this.testSize = testSize;
		}
		#endregion

		#region class properties
		public TU32 TestBaseAddress
		{
			get { return this.testBaseAddress; }
			set { this.testBaseAddress = value; }
		}
		public TU32 TestSize
		{
			get { return this.testSize; }
			set { this.testSize = value; }
		}
		#endregion

		#region superclass overrides
		[DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		public override byte Func_Id { get { return FlashTestMarchFt_Request.Id; } }
		public override string Func_Name { get { return "FlashTestMarchFt"; } }
		public override byte Func_InterfaceId { get { return 47; } }
		public override TU16 DefaultTimeOut { get { return (TU16)0; } }

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try {
				testBaseAddress.ToBinaryStream(writer);
				testSize.ToBinaryStream(writer);

			} catch (Exception) {
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try {
				// Each UnPack writes straight into its field, so if the size read throws,
				// testBaseAddress already holds the new address while testSize keeps its old
				// value.
				Globals.UnPack(reader, out testBaseAddress);
				Globals.UnPack(reader, out testSize);

				Parsed = ParsedStatus.Complete;
			} catch (Exception) {
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}
}
