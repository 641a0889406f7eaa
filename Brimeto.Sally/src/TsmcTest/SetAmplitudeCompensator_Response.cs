/*
 * Defines the empty reply to SetAmplitudeCompensator, using the request's Id 8, name and interface
 * 43.
 */
using System;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.TsmcTest {
	[Response]
	public class SetAmplitudeCompensator_Response : DeviceResponse<SetAmplitudeCompensator_Response>
	{
		public const byte Id = 8;

		public SetAmplitudeCompensator_Response() 
		{
		}

		[DefaultValue(false)]
		public override Boolean IsInternal
		{ get { return false; }}

		public override byte Func_Id
		{ get { return Id; } }

		public override string Func_Name
		{ get { return "SetAmplitudeCompensator"; } }

		public override byte Func_InterfaceId
		{ get { return 43; } }

		public override TU16 DefaultTimeOut
		{ get { return 0; } }

		/// <summary>
		/// No reply fields exist, so nothing is written.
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
				// The reader is not touched; the reply is simply marked Complete.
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
