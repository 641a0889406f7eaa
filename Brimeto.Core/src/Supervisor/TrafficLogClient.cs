using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core.XnpProtocol;

namespace Brimeto.Core.Supervisor
{
	/// <summary>
	/// Traffic trace entry for a message sent by a client to a device: sender, receiver, headers and payload.
	/// </summary>
	[Data]
	public class TrafficLogClient : DeviceValueType
	{
		public const ushort TypeId = 0xB0E3;

		private ClientInfo client;
		private DeviceInfo device;
		private XnpHeader xnpHeader;
		private FiHeader fiHeader;
		private TBlob data;

		public TrafficLogClient()
		{
			client = new ClientInfo();
			device = new DeviceInfo();
			xnpHeader = new XnpHeader();
			fiHeader = new FiHeader();
			data = new TBlob();
		}

		public TrafficLogClient(ClientInfo client, DeviceInfo device, XnpHeader xnpHeader, FiHeader fiHeader, TBlob data)
		{
			this.client = client;
			this.device = device;
			this.xnpHeader = xnpHeader;
			this.fiHeader = fiHeader;
			this.data = data;
		}

		public ClientInfo Client
		{
			get { return client; }
			set { client = value; }
		}

		public DeviceInfo Device
		{
			get { return device; }
			set { device = value; }
		}

		public XnpHeader XnpHeader
		{
			get { return xnpHeader; }
			set { xnpHeader = value; }
		}

		public FiHeader FiHeader
		{
			get { return fiHeader; }
			set { fiHeader = value; }
		}

		public TBlob Data
		{
			get { return data; }
			set { data = value; }
		}

		public override ushort Type_Id
		{
			get { return TypeId; }
		}

		/// <summary>
		/// Wire order: client, device, xnpHeader, fiHeader, data.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				client.ToBinaryStream(writer);
				device.ToBinaryStream(writer);
				xnpHeader.ToBinaryStream(writer);
				fiHeader.ToBinaryStream(writer);
				data.ToBinaryStream(writer);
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
				Globals.UnPack(reader, out client);
				Globals.UnPack(reader, out device);
				Globals.UnPack(reader, out xnpHeader);
				Globals.UnPack(reader, out fiHeader);
				Globals.UnPack(reader, out data);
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
