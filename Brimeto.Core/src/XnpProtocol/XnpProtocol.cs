using Brimeto.Types;
using System;

namespace Brimeto.Core.XnpProtocol
{

	/// <summary>
	/// The offsets fix the field widths. Addresses, size and counter take 2 bytes each and the
	/// checksum takes 4, so data starts at byte 14.
	/// </summary>
	public enum XnpHeadFieldOffset : byte
	{
		CoreVersion = 0,
		Type = 1,
		ToAddress = 2,
		FromAddress = 4,
		PackageSize = 6,
		Counter = 8,
		Checksum = 10,
		Data = 14
	}

	/// <summary>
	/// Timeout spans 2 bytes (3 and 4) and every other field takes 1, giving an 8-byte header
	/// before Data.
	/// </summary>
	public enum FiHeadFieldOffset : uint
	{
		InterfaceId = 0,
		MessageType = 1,
		MessageId = 2,
		Timeout = 3,
		CommandHandle = 5,
		RequestStatus = 6,
		DataOffset = 7,
		Data = 8
	}

    /// <summary>
    /// Xnp is 0, so a bit test cannot detect it; compare for equality.
    /// </summary>
    [FlagsAttribute]
	public enum PackageType : byte
	{
		Xnp = 0x00,
		Router = 0x01
	}	


	public enum RequestStatus : byte
	{
		Ok = 0,
		Failed = 1,
		Busy = 2,
		Aborted = 3,
		Timeout = 4,
		ProtocolError = 5,
		HardwareError = 6,
		RuntimeError = 7,
		PermanentHardwareError = 8,
		CriticialExepctionError = 9,
		ClientSoftwareError = 10,
		CapabilityError = 11,
		FunctionError = 12,
		LinkDown = 13,
		XnpClientError = 14,

		// Other names the client code uses for the same statuses.
		OK = Ok, RS_Ok = Ok, Request_SUCCESS = Ok,
		Error = Failed, RS_Failed = Failed,
		Canceled = Aborted,
		ErrorProtocol = ProtocolError,
		RS_HwUnableToPerform = HardwareError,
		ErrorRuntime = RuntimeError,
		ErrorCritical = CriticialExepctionError,
		ErrorSwClient = ClientSoftwareError, ClientError = ClientSoftwareError, InternalClientError = ClientSoftwareError,
		ErrorClient = XnpClientError,
	}

	public enum RouterPackageId : byte
	{
		None = 0x00,
		AddToRouterTable = 0x01,
		AddToRouterTableAck = 0x02,
		AddToRouterTableNack = 0x03,
		RemoveFromRouterTable = 0x04,
		RemoveFromRouterTabelAck = 0x05,
	}

	[FlagsAttribute]
	public enum XnpFlags : byte
	{
		/// <summary>
		/// AllFlags spans the upper nibble. Internal and Trace lie inside it, while 0x10 and 0x20
		/// are unnamed.
		/// </summary>
		None = 0x00,
		Internal = 0x40,
		Trace = 0x80,
		AllFlags = 0xF0,
	}

	/// <summary>
	/// Fi_message_type_t.
	/// </summary>
	public enum FiMessageType : byte
	{
		None = 0,
		Request = 1,
		Response = 2,
		DeviceEvent = 3,
		ClientEvent = 4,

		// A request goes from the client to the device and the response comes back.
		ClientRequest = Request,
		DeviceRequest = Request,
		DeviceResponse = Response,
	}

	/// <summary>
	/// One bit per message type.
	/// </summary>
	public enum TcpMessageType : byte
	{
		Ctrl = 0x01,
		Udp = 0x02,
		Xnp = 0x04,
		Ascii = 0x08,
	}

	public enum TcpCmdMessage : byte
	{
		WhoAreYou = 0x01, // Ask unidentified client to identify itself.
		Goodbye = 0x02, // Tell client that the instrument is going to reboot
		Negotiate = 0x03, // Inform client that we require negotiation of its TCP Whole Packet Rx capability.
		Agree = 0x04, // Instrument and client agree on the single packet reception method to use.
		InvalidToken = 0x05,
		Greet = 0x06, // Instrument says hello.
		LinkOk = 0x3F,
		LinkMissing = 0x7F,
	}
}
