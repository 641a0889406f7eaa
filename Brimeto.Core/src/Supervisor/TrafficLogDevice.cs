using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core.XnpProtocol;

namespace Brimeto.Core.Supervisor
{
	/// <summary>
	/// Traffic trace entry for a message sent by a device to a client: sender, receiver, headers and payload.
	/// </summary>
	[Data]
	public class TrafficLogDevice : DeviceValueType
	{
		public const ushort TypeId = 0xB0E4;

		private DeviceInfo device;
		private ClientInfo client;
		private XnpHeader xnpHeader;
		private FiHeader fiHeader;
		private TBlob data;

		public TrafficLogDevice()
		{
			device = new DeviceInfo();
			client = new ClientInfo();
			xnpHeader = new XnpHeader();
			fiHeader = new FiHeader();
			data = new TBlob();
		}

		public TrafficLogDevice(DeviceInfo device, ClientInfo client, XnpHeader xnpHeader, FiHeader fiHeader, TBlob data)
		{
			this.device = device;
			this.client = client;
			this.xnpHeader = xnpHeader;
			this.fiHeader = fiHeader;
			this.data = data;
		}

		public DeviceInfo Device
		{
			get { return device; }
			set { device = value; }
		}

		public ClientInfo Client
		{
			get { return client; }
			set { client = value; }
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
		/// Wire order: device, client, xnpHeader, fiHeader, data.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				device.ToBinaryStream(writer);
				client.ToBinaryStream(writer);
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
				Globals.UnPack(reader, out device);
				Globals.UnPack(reader, out client);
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
