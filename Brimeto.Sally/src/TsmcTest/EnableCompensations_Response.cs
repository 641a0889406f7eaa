/*
 * Defines the reply to EnableCompensations, with the same Id 7, name and interface 43 as the
 * request but no payload.
 */
using System;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.TsmcTest {
	[Response]
	public class EnableCompensations_Response : DeviceResponse<EnableCompensations_Response>
	{
		public const byte Id = 7;

		public EnableCompensations_Response() 
		{
		}

		[DefaultValue(false)]
		public override Boolean IsInternal
		{ get { return false; }}

		public override byte Func_Id
		{ get { return Id; } }

		public override string Func_Name
		{ get { return "EnableCompensations"; } }

		public override byte Func_InterfaceId
		{ get { return 43; } }

		public override TU16 DefaultTimeOut
		{ get { return 0; } }

		/// <summary>
		/// No fields are written, so the serialized reply body is empty.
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
				// With nothing to read, parsing takes no bytes from the reader and marks the reply
				// Complete at once; the Failed branch is reached only if setting Parsed itself
				// throws.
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
