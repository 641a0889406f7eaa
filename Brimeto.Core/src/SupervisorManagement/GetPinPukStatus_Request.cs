using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.SupervisorManagement
{
	/// <summary>
	/// Asks for the PIN/PUK status of the SIM of the instrument.
	/// </summary>
	[Request]
	public class GetPinPukStatus_Request : DeviceRequest<GetPinPukStatus_Request>
	{
		public const byte Id = 2;


		public GetPinPukStatus_Request()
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
			get { return "GetPinPukStatus"; }
		}

		public override byte Func_InterfaceId
		{
			get { return 248; }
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
