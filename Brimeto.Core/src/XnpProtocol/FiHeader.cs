using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.XnpProtocol
{
	/// <summary>
	/// The 8-byte FI header in front of every request, response and event; FiHeadFieldOffset gives the layout. Timeout is in seconds and DataOffset is the number of bytes to skip after the header before the payload.
	/// </summary>
	[Data]
	public class FiHeader : DeviceValueType
	{
		public const ushort TypeId = 0xB0DF;

		private TU8 interfaceId;
		private FiMessageType messageType;
		private TU8 messageId;
		private TU16 timeout;
		private TU8 commandHandle;
		private RequestStatus requestStatus;
		private TU8 dataOffset;

		public FiHeader()
		{
			interfaceId = new TU8();
			messageId = new TU8();
			timeout = new TU16();
			commandHandle = new TU8();
			dataOffset = new TU8();
		}

		public FiHeader(TU8 interfaceId, FiMessageType messageType, TU8 messageId, TU16 timeout, TU8 commandHandle, RequestStatus requestStatus, TU8 dataOffset)
		{
			this.interfaceId = interfaceId;
			this.messageType = messageType;
			this.messageId = messageId;
			this.timeout = timeout;
			this.commandHandle = commandHandle;
			this.requestStatus = requestStatus;
			this.dataOffset = dataOffset;
		}

		public TU8 InterfaceId
		{
			get { return interfaceId; }
			set { interfaceId = value; }
		}

		public FiMessageType MessageType
		{
			get { return messageType; }
			set { messageType = value; }
		}

		public TU8 MessageId
		{
			get { return messageId; }
			set { messageId = value; }
		}

		public TU16 Timeout
		{
			get { return timeout; }
			set { timeout = value; }
		}

		public TU8 CommandHandle
		{
			get { return commandHandle; }
			set { commandHandle = value; }
		}

		public RequestStatus RequestStatus
		{
			get { return requestStatus; }
			set { requestStatus = value; }
		}

		public TU8 DataOffset
		{
			get { return dataOffset; }
			set { dataOffset = value; }
		}

		public override ushort Type_Id
		{
			get { return TypeId; }
		}

		/// <summary>
		/// Wire order: interfaceId, messageType, messageId, timeout, commandHandle, requestStatus, dataOffset.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				interfaceId.ToBinaryStream(writer);
				CalrivoSerializeRoot.WriteEnum<FiMessageType>(messageType, writer);
				messageId.ToBinaryStream(writer);
				timeout.ToBinaryStream(writer);
				commandHandle.ToBinaryStream(writer);
				CalrivoSerializeRoot.WriteEnum<RequestStatus>(requestStatus, writer);
				dataOffset.ToBinaryStream(writer);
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
				Globals.UnPack(reader, out interfaceId);
				messageType = (FiMessageType)CalrivoSerializeRoot.ReadEnum<FiMessageType>(reader);
				Globals.UnPack(reader, out messageId);
				Globals.UnPack(reader, out timeout);
				Globals.UnPack(reader, out commandHandle);
				requestStatus = (RequestStatus)CalrivoSerializeRoot.ReadEnum<RequestStatus>(reader);
				Globals.UnPack(reader, out dataOffset);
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
