using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.Supervisor
{
	/// <summary>
	/// A supervisor session: its id, name, timeout in seconds and the address of the owning client.
	/// </summary>
	[Data]
	public class SessionInfo : DeviceValueType
	{
		public const ushort TypeId = 0xB0D9;

		private TU32 sessionId;
		private TStringA name;
		private TU32 timeout;
		private TU32 ownerAddress;

		public SessionInfo()
		{
			sessionId = new TU32();
			name = new TStringA();
			timeout = new TU32();
			ownerAddress = new TU32();
		}

		public SessionInfo(TU32 sessionId, TStringA name, TU32 timeout, TU32 ownerAddress)
		{
			this.sessionId = sessionId;
			this.name = name;
			this.timeout = timeout;
			this.ownerAddress = ownerAddress;
		}

		public TU32 SessionId
		{
			get { return sessionId; }
			set { sessionId = value; }
		}

		public TStringA Name
		{
			get { return name; }
			set { name = value; }
		}

		public TU32 Timeout
		{
			get { return timeout; }
			set { timeout = value; }
		}

		public TU32 OwnerAddress
		{
			get { return ownerAddress; }
			set { ownerAddress = value; }
		}

		public override ushort Type_Id
		{
			get { return TypeId; }
		}

		/// <summary>
		/// Wire order: sessionId, name, timeout, ownerAddress.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				sessionId.ToBinaryStream(writer);
				name.ToBinaryStream(writer);
				timeout.ToBinaryStream(writer);
				ownerAddress.ToBinaryStream(writer);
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
				Globals.UnPack(reader, out sessionId);
				Globals.UnPack(reader, out name);
				Globals.UnPack(reader, out timeout);
				Globals.UnPack(reader, out ownerAddress);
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
