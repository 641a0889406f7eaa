/*
 * Defines the reply to ServoStop, with Id 12, name and interface 43 matching the request, and no
 * payload to write or read.
 */
using System;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.TsmcTest {
	[Response]
	public class ServoStop_Response : DeviceResponse<ServoStop_Response>
	{
		public const byte Id = 12;

		public ServoStop_Response() 
		{
		}

		[DefaultValue(false)]
		public override Boolean IsInternal
		{ get { return false; }}

		public override byte Func_Id
		{ get { return Id; } }

		public override string Func_Name
		{ get { return "ServoStop"; } }

		public override byte Func_InterfaceId
		{ get { return 43; } }

		public override TU16 DefaultTimeOut
		{ get { return 0; } }

		/// <summary>
		/// The reply has no fields, so the writer receives nothing.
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
				// Parsing reads no bytes and only sets Parsed to Complete.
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
