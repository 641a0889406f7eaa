/*
 * Defines the empty reply to ResetAngleMeasurement, with Id 6 and interface 43 as in the request.
 */
using System;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.TsmcTest {
	[Response]
	public class ResetAngleMeasurement_Response : DeviceResponse<ResetAngleMeasurement_Response>
	{
		public const byte Id = 6;

		public ResetAngleMeasurement_Response() 
		{
		}

		[DefaultValue(false)]
		public override Boolean IsInternal
		{ get { return false; }}

		public override byte Func_Id
		{ get { return Id; } }

		public override string Func_Name
		{ get { return "ResetAngleMeasurement"; } }

		public override byte Func_InterfaceId
		{ get { return 43; } }

		public override TU16 DefaultTimeOut
		{ get { return 0; } }

		/// <summary>
		/// The reply carries no fields, so nothing is written to the writer.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
			}
			catch (Exception)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// No bytes are read; parsing only flags the reply Complete, and a failure while
				// setting it is marked Failed and rethrown.
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}

}
