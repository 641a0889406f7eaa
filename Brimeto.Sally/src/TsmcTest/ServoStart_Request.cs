/*
 * Defines the ServoStart request, Id 11 on interface 43, which carries no parameters:
 * ToBinaryStream writes nothing, and ParseBinaryStream reads nothing and only marks the object
 * Complete.
 */
using System;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.TsmcTest {
	[Request]
	public class ServoStart_Request : DeviceRequest<ServoStart_Request> {
		public const byte Id = 11;

		public ServoStart_Request() 
		{
		}

		[DefaultValue(false)]
		public override Boolean IsInternal
		{ get { return false; }}

		public override byte Func_Id
		{ get { return Id; } }

		public override string Func_Name
		{ get { return "ServoStart"; } }

		public override byte Func_InterfaceId
		{ get { return 43; } }

		public override TU16 DefaultTimeOut
		{ get { return 0; } }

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
				// No bytes are consumed here, so any bytes that follow in the stream are left for
				// the caller to read.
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
