using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.Supervisor
{
	/// <summary>
	/// Reply to SetState; it carries no data.
	/// </summary>
	[Response]
	public class SetState_Response : DeviceResponse<SetState_Response>
	{
		public const byte Id = 17;



		public SetState_Response()
		{
		}



		public override bool IsInternal
		{
			get { return false; }
		}

		public override byte Func_Id
		{
			get { return Id; }
		}

		public override string Func_Name
		{
			get { return "SetState"; }
		}

		public override byte Func_InterfaceId
		{
			get { return 255; }
		}

		public override TU16 DefaultTimeOut
		{
			get { return 30; }
		}

		/// <summary>
		/// Wire order: no payload.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
		}

		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			Parsed = ParsedStatus.Complete;
		}
	}
}
