/*
 * Asks the device for its current PllEn setting and sends no payload. ToBinaryStream writes
 * nothing, and ParseBinaryStream reads nothing before marking Complete.
 */
using System;
using System.ComponentModel;

using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Mx35Test
{
	[Request]
	public class GetPllEn_Request : DeviceRequest<GetPllEn_Request>
	{
		/// <summary>
		/// Shares Id 36 with GetPllEn_Response, while the SetPllEn pair uses 35 on the same
		/// interface number 47.
		/// </summary>
		public const byte Id = 36;


		#region class constructors
		public GetPllEn_Request()
		{
		}

		#endregion

		#region class properties
		#endregion

		#region superclass overrides
		[DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		public override byte Func_Id { get { return GetPllEn_Request.Id; } }
		public override string Func_Name { get { return "GetPllEn"; } }
		public override byte Func_InterfaceId { get { return 47; } }
		public override TU16 DefaultTimeOut { get { return (TU16)0; } }

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try {

			} catch (Exception) {
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try {

				Parsed = ParsedStatus.Complete;
			} catch (Exception) {
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}
}
