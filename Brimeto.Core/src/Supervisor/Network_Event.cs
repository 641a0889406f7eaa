using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.Supervisor
{
	/// <summary>
	/// A device or client registered or unregistered: the reason and the address and name concerned.
	/// </summary>
	[DeviceEvent]
	public class Network_Event : DeviceEventFromServer<Network_Event>
	{
		public const byte Id = 3;

		private NetworkEventReason reason;
		private TU16 address;
		private TStringA name;

		public Network_Event()
		{
			address = new TU16();
			name = new TStringA();
		}

		public Network_Event(NetworkEventReason reason, TU16 address, TStringA name)
		{
			this.reason = reason;
			this.address = address;
			this.name = name;
		}

		public NetworkEventReason Reason
		{
			get { return reason; }
			set { reason = value; }
		}

		public TU16 Address
		{
			get { return address; }
			set { address = value; }
		}

		public TStringA Name
		{
			get { return name; }
			set { name = value; }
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
			get { return "Network"; }
		}

		public override byte Func_InterfaceId
		{
			get { return 255; }
		}

		/// <summary>
		/// Wire order: reason, address, name.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				CalrivoSerializeRoot.WriteEnum<NetworkEventReason>(reason, writer);
				address.ToBinaryStream(writer);
				name.ToBinaryStream(writer);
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
				reason = (NetworkEventReason)CalrivoSerializeRoot.ReadEnum<NetworkEventReason>(reader);
				Globals.UnPack(reader, out address);
				Globals.UnPack(reader, out name);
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
