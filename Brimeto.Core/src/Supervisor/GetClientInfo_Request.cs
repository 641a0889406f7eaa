using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.Supervisor
{
	/// <summary>
	/// Asks the supervisor for the clients registered to it.
	/// </summary>
	[Request]
	public class GetClientInfo_Request : DeviceRequest<GetClientInfo_Request>
	{
		public const byte Id = 11;



		public GetClientInfo_Request()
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
			get { return "GetClientInfo"; }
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
