/*
 * Defines the ServoStop request, Id 12 on interface 43, which has no parameters: serializing
 * writes no bytes, and parsing reads none before marking the request Complete.
 */
using System;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.TsmcTest {
	[Request]
	public class ServoStop_Request : DeviceRequest<ServoStop_Request> {
		public const byte Id = 12;

		public ServoStop_Request() 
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
				// The reader is left where it was, since this request has no payload to consume.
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
