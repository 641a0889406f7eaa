using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.Supervisor
{
	/// <summary>
	/// A client registered to the supervisor: its address and name.
	/// </summary>
	[Data]
	public class ClientInfo : DeviceValueType
	{
		public const ushort TypeId = 0xB0DB;

		private TU16 address;
		private TStringA name;

		public ClientInfo()
		{
			address = new TU16();
			name = new TStringA();
		}

		public ClientInfo(TU16 address, TStringA name)
		{
			this.address = address;
			this.name = name;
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

		public override ushort Type_Id
		{
			get { return TypeId; }
		}

		/// <summary>
		/// Wire order: address, name.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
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
