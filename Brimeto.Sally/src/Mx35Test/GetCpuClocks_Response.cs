/*
 * Carries the CPU clock list returned by the device as an array of Clock entries. The field stays
 * a TArray so that ToBinaryStream and Globals.UnPack can handle it as one value, while the Clocks
 * property hands callers a Clock array.
 */
using System;
using System.ComponentModel;

using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Mx35Test
{
	[Response]
	public class GetCpuClocks_Response : DeviceResponse<GetCpuClocks_Response>
	{
		public const byte Id = 32;

		private TArray<Clock> clocks;

		#region class constructors
		public GetCpuClocks_Response()
		{
			// Starts with a new TArray rather than with no array, so ToBinaryStream on a fresh
			// response has an object to call.
			clocks = new TArray<Clock>();
		}

		public GetCpuClocks_Response(
			TArray<Clock> clocks)
		{
			this.clocks = clocks;
		}
		#endregion

		#region class properties
		public Clock[] Clocks
		{
			get { return (Clock[])clocks; }
			set { this.clocks = (TArray<Clock>)value; }
		}
		#endregion

		#region superclass overrides
		[DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		public override byte Func_Id { get { return GetCpuClocks_Response.Id; } }
		public override string Func_Name { get { return "GetCpuClocks"; } }
		public override byte Func_InterfaceId { get { return 47; } }
		public override TU16 DefaultTimeOut { get { return (TU16)0; } }

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try {
				clocks.ToBinaryStream(writer);

			} catch (Exception) {
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try {
				// The whole list is replaced by this one call; if it throws, Parsed is Failed and
				// the exception is rethrown.
				Globals.UnPack(reader, out clocks);

				Parsed = ParsedStatus.Complete;
			} catch (Exception) {
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}
}
