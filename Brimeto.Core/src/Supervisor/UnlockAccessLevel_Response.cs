using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.Supervisor
{
	/// <summary>
	/// Reply to UnlockAccessLevel; it carries no data, the status tells the result.
	/// </summary>
	[Response]
	public class UnlockAccessLevel_Response : DeviceResponse<UnlockAccessLevel_Response>
	{
		public const byte Id = 16;



		public UnlockAccessLevel_Response()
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
			get { return "UnlockAccessLevel"; }
		}

		public override byte Func_InterfaceId
		{
			get { return 255; }
		}

		public override TU16 DefaultTimeOut
		{
			get { return 3; }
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
