using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.Supervisor
{
	/// <summary>
	/// Something happened to a session: the reason, the session and the client concerned.
	/// </summary>
	[DeviceEvent]
	public class Session_Event : DeviceEventFromServer<Session_Event>
	{
		public const byte Id = 6;

		private SessionEventReason reason;
		private TU32 sessionId;
		private TU32 clientAddress;

		public Session_Event()
		{
			sessionId = new TU32();
			clientAddress = new TU32();
		}

		public Session_Event(SessionEventReason reason, TU32 sessionId, TU32 clientAddress)
		{
			this.reason = reason;
			this.sessionId = sessionId;
			this.clientAddress = clientAddress;
		}

		public SessionEventReason Reason
		{
			get { return reason; }
			set { reason = value; }
		}

		public TU32 SessionId
		{
			get { return sessionId; }
			set { sessionId = value; }
		}

		public TU32 ClientAddress
		{
			get { return clientAddress; }
			set { clientAddress = value; }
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
			get { return "Session"; }
		}

		public override byte Func_InterfaceId
		{
			get { return 255; }
		}

		/// <summary>
		/// Wire order: reason, sessionId, clientAddress.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				CalrivoSerializeRoot.WriteEnum<SessionEventReason>(reason, writer);
				sessionId.ToBinaryStream(writer);
				clientAddress.ToBinaryStream(writer);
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
				reason = (SessionEventReason)CalrivoSerializeRoot.ReadEnum<SessionEventReason>(reader);
				Globals.UnPack(reader, out sessionId);
				Globals.UnPack(reader, out clientAddress);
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
