/*
 * Carries the reply to SetPllEn_Request, which has no payload: nothing is written, nothing is
 * read, and parsing marks Complete.
 */
using System;
using System.ComponentModel;

using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Mx35Test
{
	[Response]
	public class SetPllEn_Response : DeviceResponse<SetPllEn_Response>
	{
		/// <summary>
		/// Matches SetPllEn_Request in Id, name and interface number, while GetPllEn uses 36.
		/// </summary>
		public const byte Id = 35;


		#region class constructors
		public SetPllEn_Response()
		{
		}

		#endregion

		#region class properties
		#endregion

		#region superclass overrides
		[DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		public override byte Func_Id { get { return SetPllEn_Response.Id; } }
		public override string Func_Name { get { return "SetPllEn"; } }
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

				// Because no data is read, the status is Complete even for an empty stream.
				Parsed = ParsedStatus.Complete;
			} catch (Exception) {
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}
}
