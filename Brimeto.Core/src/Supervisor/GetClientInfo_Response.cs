using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.Supervisor
{
	/// <summary>
	/// Reply to GetClientInfo: the registered clients.
	/// </summary>
	[Response]
	public class GetClientInfo_Response : DeviceResponse<GetClientInfo_Response>
	{
		public const byte Id = 11;

		private TArray<ClientInfo> clients;

		public GetClientInfo_Response()
		{
			clients = new TArray<ClientInfo>();
		}

		public GetClientInfo_Response(TArray<ClientInfo> clients)
		{
			this.clients = clients;
		}

		public TArray<ClientInfo> Clients
		{
			get { return clients; }
			set { clients = value; }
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
		/// Wire order: clients.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				clients.ToBinaryStream(writer);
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
				Globals.UnPack(reader, out clients);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
}
