/*
 * Sends PLL initialization data to the device as an array of TU32 values. One ToBinaryStream call
 * writes the whole array and one Globals.UnPack call reads it back, while the PllDataArray
 * property converts it to and from a TU32 array.
 */
using System;
using System.ComponentModel;

using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Mx35Test
{
	[Request]
	public class PllInit_Request : DeviceRequest<PllInit_Request>
	{
		public const byte Id = 37;

		private TArray<TU32> pllDataArray;

		#region class constructors
		public PllInit_Request()
		{
			// A new TArray is assigned so that a request sent without setting PllDataArray still
			// has a field to serialize.
			pllDataArray = new TArray<TU32>();
		}

		/// <summary>
		/// Keeps the given TArray as it is; no check is made on its length or contents.
		/// </summary>
		public PllInit_Request(
			TArray<TU32> pllDataArray)
		{
			this.pllDataArray = pllDataArray;
		}
		#endregion

		#region class properties
		public TU32[] PllDataArray
		{
			get { return (TU32[])pllDataArray; }
			set { this.pllDataArray = (TArray<TU32>)value; }
		}
		#endregion

		#region superclass overrides
		[DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		public override byte Func_Id { get { return PllInit_Request.Id; } }
		public override string Func_Name { get { return "PllInit"; } }
		public override byte Func_InterfaceId { get { return 47; } }
		public override TU16 DefaultTimeOut { get { return (TU16)0; } }

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try {
				pllDataArray.ToBinaryStream(writer);

			} catch (Exception) {
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try {
				Globals.UnPack(reader, out pllDataArray);

				Parsed = ParsedStatus.Complete;
			} catch (Exception) {
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}
}
