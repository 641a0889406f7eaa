using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.Supervisor
{
	/// <summary>
	/// Something changed on the supervisor itself, for example its capabilities.
	/// </summary>
	[DeviceEvent]
	public class Server_Event : DeviceEventFromServer<Server_Event>
	{
		public const byte Id = 4;

		private ServerEventReason reason;

		public Server_Event()
		{
		}

		public Server_Event(ServerEventReason reason)
		{
			this.reason = reason;
		}

		public ServerEventReason Reason
		{
			get { return reason; }
			set { reason = value; }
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
			get { return "Server"; }
		}

		public override byte Func_InterfaceId
		{
			get { return 255; }
		}

		/// <summary>
		/// Wire order: reason.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				CalrivoSerializeRoot.WriteEnum<ServerEventReason>(reason, writer);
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
				reason = (ServerEventReason)CalrivoSerializeRoot.ReadEnum<ServerEventReason>(reader);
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
