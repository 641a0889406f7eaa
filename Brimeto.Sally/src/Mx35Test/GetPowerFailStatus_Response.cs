/*
 * Carries two TBool flags from the device, currentlyAlerted and hasAlerted. ToBinaryStream writes
 * currentlyAlerted and then hasAlerted, and ParseBinaryStream reads them back in the same order,
 * so changing the order on only one side swaps the two flags.
 */
using System;
using System.ComponentModel;

using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Mx35Test
{
	[Response]
	public class GetPowerFailStatus_Response : DeviceResponse<GetPowerFailStatus_Response>
	{
		public const byte Id = 31;

		private TBool currentlyAlerted;
		private TBool hasAlerted;

		#region class constructors
		public GetPowerFailStatus_Response()
		{
			currentlyAlerted = new TBool();
			hasAlerted = new TBool();
		}

		/// <summary>
		/// The two flags are independent here; nothing ties hasAlerted to currentlyAlerted, so a
		/// caller may set any combination.
		/// </summary>
		public GetPowerFailStatus_Response(
			TBool currentlyAlerted,
			TBool hasAlerted)
		{
			this.currentlyAlerted = currentlyAlerted;
			this.hasAlerted = hasAlerted;
		}
		#endregion

		#region class properties
		public TBool CurrentlyAlerted
		{
			get { return this.currentlyAlerted; }
			set { this.currentlyAlerted = value; }
		}
		public TBool HasAlerted
		{
			get { return this.hasAlerted; }
			set { this.hasAlerted = value; }
		}
		#endregion

		#region superclass overrides
		[DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		public override byte Func_Id { get { return GetPowerFailStatus_Response.Id; } }
		public override string Func_Name { get { return "GetPowerFailStatus"; } }
		public override byte Func_InterfaceId { get { return 47; } }
		public override TU16 DefaultTimeOut { get { return (TU16)0; } }

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try {
				currentlyAlerted.ToBinaryStream(writer);
				hasAlerted.ToBinaryStream(writer);

			} catch (Exception) {
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try {
				// If reading hasAlerted throws, currentlyAlerted already holds the new flag while
				// hasAlerted keeps its old one.
				Globals.UnPack(reader, out currentlyAlerted);
				Globals.UnPack(reader, out hasAlerted);

				Parsed = ParsedStatus.Complete;
			} catch (Exception) {
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}
}
