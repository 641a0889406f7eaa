/*
 * Defines the reply for StopAngleMeasurement, Id 5 on interface 43. It has an empty payload: it
 * writes nothing and reads nothing.
 */
using System;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.TsmcTest {
	[Response]
	public class StopAngleMeasurement_Response : DeviceResponse<StopAngleMeasurement_Response>
	{
		public const byte Id = 5;

		public StopAngleMeasurement_Response() 
		{
		}

		[DefaultValue(false)]
		public override Boolean IsInternal
		{ get { return false; }}

		public override byte Func_Id
		{ get { return Id; } }

		public override string Func_Name
		{ get { return "StopAngleMeasurement"; } }

		public override byte Func_InterfaceId
		{ get { return 43; } }

		public override TU16 DefaultTimeOut
		{ get { return 0; } }

		/// <summary>
		/// No fields exist, so the writer receives no bytes.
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
				// Nothing is read from the stream; the reply is marked Complete, or Failed if
				// setting that status throws.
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
