using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.Supervisor
{
	/// <summary>
	/// Reply to UnregisterClientFromSupervisor; it carries no data.
	/// </summary>
	[Response]
	public class UnregisterClientFromSupervisor_Response : DeviceResponse<UnregisterClientFromSupervisor_Response>
	{
		public const byte Id = 10;



		public UnregisterClientFromSupervisor_Response()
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
			get { return "UnregisterClientFromSupervisor"; }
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
