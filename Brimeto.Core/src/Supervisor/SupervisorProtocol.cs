/*
 * Defines the request and response messages of the supervisor protocol. Each request class holds
 * the fields a client sends, and each response class holds the fields sent back. A request and its
 * response share the same Id, Func_Id and Func_Name, and every class returns 0xff from
 * Func_InterfaceId. Each message serializes itself: ToBinaryStream writes its fields one after
 * another into a BinaryWriter, and ParseBinaryStream reads them back in the same order through
 * Globals.UnPack, so the two methods of a class must always list the fields identically.
 * ParseBinaryStream records the outcome in Parsed: Complete once every field is read, or Failed
 * when a read throws, after which the exception still reaches the caller.
 */
using System;
using Brimeto.Types;
using System.ComponentModel;
using Brimeto.Types.Devices;
using System.Xml.Serialization;
using System.IO;
using Brimeto.Core.CommonTypes;

namespace Brimeto.Core.Supervisor
{
	/// <summary>
	/// Subscribe response with Id 1 and no payload. Both stream methods leave the stream untouched,
	/// so receiving the message is itself the whole answer.
	/// </summary>
	[Response()]
	public class Subscribe_Response : DeviceResponse<Subscribe_Response>
	{
		/// <summary>
		/// Holds the same value Func_Id returns, and the two must stay equal when renumbering. The
		/// const can be read without an instance, while Func_Id needs an object.
		/// </summary>
		public const byte Id	= 1;

		public Subscribe_Response(){}

		/// <summary>
		/// Returns false here, as on every class in this file except the RegisterClientToSupervisor
		/// pair.
		/// </summary>
		[DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		public override byte Func_Id
		{
			get {return 1; }
		}
		public override string Func_Name
		{

			get { return "Subscribe"; }
		}
		public override byte Func_InterfaceId
		{
			get {return 0xff; }
		}
		/// <summary>
		/// The integer literal converts implicitly to TU16. Most messages here return 3; the
		/// RegisterClientToDevice and UnregisterClientFromDevice pairs return 4.
		/// </summary>
		public override TU16 DefaultTimeOut
		{
			get { return 3; }
		}

		public override void ToBinaryStream(BinaryWriter writer)
		 {
			try
			{
			}
			catch (Exception)
			{
				throw;
			}
		}
		/// <summary>
		/// Reads no bytes, so the reader position stays where it was, and Parsed becomes Complete
		/// at once.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				this.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}	
	}

	/// <summary>
	/// GetDeviceInfo request with Id 2, whose payload is a device type, an address and a serial, in
	/// that order.
	/// </summary>
	[Request()]
	public class GetDeviceInfo_Request : DeviceRequest<GetDeviceInfo_Request>
	{
		public const byte Id	= 2;
		TU8 deviceType;
		TU16 deviceAddress;
		TU32 deviceSerial;

		/// <summary>
		/// Gives each field a freshly constructed value so the message can be serialized before any
		/// setter runs. The other constructor stores the given values directly, without checks.
		/// </summary>
		public GetDeviceInfo_Request()
		{
			deviceType = new TU8();
			deviceAddress = new TU16();
			deviceSerial = new TU32();
		}
		public GetDeviceInfo_Request( TU8 deviceType, TU16 deviceAddress, TU32 deviceSerial )
		{
			this.deviceType = deviceType;
			this.deviceAddress = deviceAddress;
			this.deviceSerial = deviceSerial;
		}

		public TU8 DeviceType
		{
			get { return deviceType; }
			set { deviceType = value; }
		}
		public TU16 DeviceAddress
		{
			get { return deviceAddress; }
			set { deviceAddress = value; }
		}
		public TU32 DeviceSerial
		{
			get { return deviceSerial; }
			set { deviceSerial = value; }
		}
		[DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		public override byte Func_Id
		{
			get {return 2; }
		}
		public override string Func_Name
		{

			get { return "GetDeviceInfo"; }
		}
		public override byte Func_InterfaceId
		{
			get {return 0xff; }
		}
		public override TU16 DefaultTimeOut
		{
			get { return 3; }
		}

		/// <summary>
		/// The write order defines the layout on the wire: type, then address, then serial. If
		/// these lines are reordered without the same change in ParseBinaryStream, each side reads
		/// the other's fields into the wrong members.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		 {
			try
			{
                deviceType.ToBinaryStream( writer );
                deviceAddress.ToBinaryStream( writer );
                deviceSerial.ToBinaryStream( writer );
			}
			catch (Exception)
			{
				throw;
			}
		}
		/// <summary>
		/// Each UnPack overwrites its field through the out argument. If the second read throws,
		/// deviceType already holds the new value, while deviceAddress and deviceSerial keep their
		/// old ones. Parsed is then set to Failed and the exception is rethrown.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Globals.UnPack(reader, out deviceType);
				Globals.UnPack(reader, out deviceAddress);
				Globals.UnPack(reader, out deviceSerial);
				this.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}	
	}

	/// <summary>
	/// Answer to GetDeviceInfo with Id 2, carrying a TArray of DeviceInfo entries as its only
	/// payload.
	/// </summary>
	[Response()]
	public class GetDeviceInfo_Response : DeviceResponse<GetDeviceInfo_Response>
	{
		public const byte Id	= 2;
		TArray<DeviceInfo> devices;

		public GetDeviceInfo_Response()
		{
			devices = new TArray<DeviceInfo>();
		}
		/// <summary>
		/// Stores the given array as its payload; nothing is checked or copied here.
		/// </summary>
		public GetDeviceInfo_Response( TArray<DeviceInfo> devices )
		{
			this.devices = devices;
		}

		/// <summary>
		/// Exposed as DeviceInfo[] but stored as TArray&lt;DeviceInfo&gt;, so the getter and setter
		/// compile only through implicit conversions between the two types in both directions.
		/// </summary>
		public DeviceInfo[] Devices
		{
			get { return devices; }
			set { devices = value; }
		}
		[DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		public override byte Func_Id
		{
			get {return 2; }
		}
		public override string Func_Name
		{

			get { return "GetDeviceInfo"; }
		}
		public override byte Func_InterfaceId
		{
			get {return 0xff; }
		}
		public override TU16 DefaultTimeOut
		{
			get { return 3; }
		}

		public override void ToBinaryStream(BinaryWriter writer)
		 {
			try
			{
                // The whole array is written in one call; its element count and layout come from
                // TArray's own ToBinaryStream.
                devices.ToBinaryStream( writer );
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
				// Reads the array back in one call, matching the single write in ToBinaryStream.
				Globals.UnPack(reader, out devices);
				this.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}	
	}

	/// <summary>
	/// RegisterDevice request with Id 3, which registers a device by type, serial and name. Unlike
	/// GetDeviceInfo_Request, it carries no address.
	/// </summary>
	[Request()]
	public class RegisterDevice_Request : DeviceRequest<RegisterDevice_Request>
	{
		public const byte Id	= 3;
		TU8 deviceType;
		TU32 deviceSerial;
		TStringA deviceName;

		public RegisterDevice_Request()
		{
			deviceType = new TU8();
			deviceSerial = new TU32();
			deviceName = new TStringA();
		}
		public RegisterDevice_Request( TU8 deviceType, TU32 deviceSerial, TStringA deviceName )
		{
			this.deviceType = deviceType;
			this.deviceSerial = deviceSerial;
			this.deviceName = deviceName;
		}

		public TU8 DeviceType
		{
			get { return deviceType; }
			set { deviceType = value; }
		}
		public TU32 DeviceSerial
		{
			get { return deviceSerial; }
			set { deviceSerial = value; }
		}
		public TStringA DeviceName
		{
			get { return deviceName; }
			set { deviceName = value; }
		}
		[DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		public override byte Func_Id
		{
			get {return 3; }
		}
		public override string Func_Name
		{

			get { return "RegisterDevice"; }
		}
		public override byte Func_InterfaceId
		{
			get {return 0xff; }
		}
		public override TU16 DefaultTimeOut
		{
			get { return 3; }
		}

		/// <summary>
		/// The layout on the wire is type, then serial, then name. The text field comes last, after
		/// the two fixed-type values.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		 {
			try
			{
                deviceType.ToBinaryStream( writer );
                deviceSerial.ToBinaryStream( writer );
                deviceName.ToBinaryStream( writer );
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
				// Reads in the same order ToBinaryStream writes: type, serial, name.
				Globals.UnPack(reader, out deviceType);
				Globals.UnPack(reader, out deviceSerial);
				Globals.UnPack(reader, out deviceName);
				this.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}	
	}

	/// <summary>
	/// RegisterDevice response with Id 3 and an empty payload. Neither stream method reads or
	/// writes any bytes.
	/// </summary>
	[Response()]
	public class RegisterDevice_Response : DeviceResponse<RegisterDevice_Response>
	{
		public const byte Id	= 3;

		public RegisterDevice_Response(){}

		[DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		public override byte Func_Id
		{
			get {return 3; }
		}
		public override string Func_Name
		{

			get { return "RegisterDevice"; }
		}
		public override byte Func_InterfaceId
		{
			get {return 0xff; }
		}
		public override TU16 DefaultTimeOut
		{
			get { return 3; }
		}

		public override void ToBinaryStream(BinaryWriter writer)
		 {
			try
			{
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
				this.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}	
	}

	/// <summary>
	/// RegisterClientToDevice request with Id 4, which names a target device by actor type, address
	/// and serial. Its default timeout is 4 rather than 3.
	/// </summary>
	[Request(),UsesMapping()]
	public class RegisterClientToDevice_Request : DeviceRequest<RegisterClientToDevice_Request>
	{
		public const byte Id	= 4;
		TU8 targetDeviceActorType;
		TU16 targetDeviceAddress;
		TU32 targetDeviceSerial;

		public RegisterClientToDevice_Request()
		{
			targetDeviceActorType = new TU8();
			targetDeviceAddress = new TU16();
			targetDeviceSerial = new TU32();
		}
		public RegisterClientToDevice_Request( TU8 targetDeviceActorType, TU16 targetDeviceAddress, TU32 targetDeviceSerial )
		{
			this.targetDeviceActorType = targetDeviceActorType;
			this.targetDeviceAddress = targetDeviceAddress;
			this.targetDeviceSerial = targetDeviceSerial;
		}

		/// <summary>
		/// Mapping names link these properties to the values the mapping layer fills in;
		/// TargetDeviceActorType takes the target id and TargetDeviceSerial the target serial.
		/// </summary>
		[Mapping("MyClientTargetId")]
		public TU8 TargetDeviceActorType
		{
			get { return targetDeviceActorType; }
			set { targetDeviceActorType = value; }
		}
		/// <summary>
		/// Carries no Mapping name, unlike the two properties on either side of it, so only the
		/// constructor or the setter gives it a value here.
		/// </summary>
		public TU16 TargetDeviceAddress
		{
			get { return targetDeviceAddress; }
			set { targetDeviceAddress = value; }
		}
		[Mapping("MyClientTargetSerial")]
		public TU32 TargetDeviceSerial
		{
			get { return targetDeviceSerial; }
			set { targetDeviceSerial = value; }
		}
		[DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		public override byte Func_Id
		{
			get {return 4; }
		}
		public override string Func_Name
		{

			get { return "RegisterClientToDevice"; }
		}
		public override byte Func_InterfaceId
		{
			get {return 0xff; }
		}
		public override TU16 DefaultTimeOut
		{
			get { return 4; }
		}

		/// <summary>
		/// The layout on the wire is actor type, address, serial, which matches the three UnPack
		/// calls below.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		 {
			try
			{
                targetDeviceActorType.ToBinaryStream( writer );
                targetDeviceAddress.ToBinaryStream( writer );
                targetDeviceSerial.ToBinaryStream( writer );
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
				Globals.UnPack(reader, out targetDeviceActorType);
				Globals.UnPack(reader, out targetDeviceAddress);
				Globals.UnPack(reader, out targetDeviceSerial);
				this.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}	
	}

	/// <summary>
	/// RegisterClientToDevice response with Id 4, which returns the target's address, serial and
	/// name. The actor type sent in the request is not echoed back.
	/// </summary>
	[Response()]
	public class RegisterClientToDevice_Response : DeviceResponse<RegisterClientToDevice_Response>
	{
		public const byte Id	= 4;
		TU16 targetDeviceAddress;
		TU32 targetDeviceSerial;
		TStringA targetDeviceName;

		public RegisterClientToDevice_Response()
		{
			targetDeviceAddress = new TU16();
			targetDeviceSerial = new TU32();
			targetDeviceName = new TStringA();
		}
		/// <summary>
		/// Stores the three given values as they are. The default constructor is the one that
		/// creates fresh instances.
		/// </summary>
		public RegisterClientToDevice_Response( TU16 targetDeviceAddress, TU32 targetDeviceSerial, TStringA targetDeviceName )
		{
			this.targetDeviceAddress = targetDeviceAddress;
			this.targetDeviceSerial = targetDeviceSerial;
			this.targetDeviceName = targetDeviceName;
		}

		public TU16 TargetDeviceAddress
		{
			get { return targetDeviceAddress; }
			set { targetDeviceAddress = value; }
		}
		public TU32 TargetDeviceSerial
		{
			get { return targetDeviceSerial; }
			set { targetDeviceSerial = value; }
		}
		public TStringA TargetDeviceName
		{
			get { return targetDeviceName; }
			set { targetDeviceName = value; }
		}
		[DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		public override byte Func_Id
		{
			get {return 4; }
		}
		public override string Func_Name
		{

			get { return "RegisterClientToDevice"; }
		}
		public override byte Func_InterfaceId
		{
			get {return 0xff; }
		}
		public override TU16 DefaultTimeOut
		{
			get { return 4; }
		}

		/// <summary>
		/// Writes address, serial and name in the order ParseBinaryStream reads them.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		 {
			try
			{
                targetDeviceAddress.ToBinaryStream( writer );
                targetDeviceSerial.ToBinaryStream( writer );
                targetDeviceName.ToBinaryStream( writer );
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
				Globals.UnPack(reader, out targetDeviceAddress);
				Globals.UnPack(reader, out targetDeviceSerial);
				Globals.UnPack(reader, out targetDeviceName);
				this.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}	
	}

	/// <summary>
	/// UnregisterDevice request with Id 5, whose only payload is the device actor type.
	/// </summary>
	[Request()]
	public class UnregisterDevice_Request : DeviceRequest<UnregisterDevice_Request>
	{
		public const byte Id	= 5;
		TU8 deviceActorType;

		public UnregisterDevice_Request()
		{
			deviceActorType = new TU8();
		}
		public UnregisterDevice_Request( TU8 deviceActorType )
		{
			this.deviceActorType = deviceActorType;
		}

		public TU8 DeviceActorType
		{
			get { return deviceActorType; }
			set { deviceActorType = value; }
		}
		[DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		public override byte Func_Id
		{
			get {return 5; }
		}
		public override string Func_Name
		{

			get { return "UnregisterDevice"; }
		}
		public override byte Func_InterfaceId
		{
			get {return 0xff; }
		}
		public override TU16 DefaultTimeOut
		{
			get { return 3; }
		}

		public override void ToBinaryStream(BinaryWriter writer)
		 {
			try
			{
                // The single field is the entire payload on the wire.
                deviceActorType.ToBinaryStream( writer );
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
				Globals.UnPack(reader, out deviceActorType);
				this.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}	
	}

	/// <summary>
	/// UnregisterDevice response with Id 5 and no payload. Parsing marks it Complete without
	/// reading.
	/// </summary>
	[Response()]
	public class UnregisterDevice_Response : DeviceResponse<UnregisterDevice_Response>
	{
		public const byte Id	= 5;

		public UnregisterDevice_Response(){}

		[DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		public override byte Func_Id
		{
			get {return 5; }
		}
		public override string Func_Name
		{

			get { return "UnregisterDevice"; }
		}
		public override byte Func_InterfaceId
		{
			get {return 0xff; }
		}
		public override TU16 DefaultTimeOut
		{
			get { return 3; }
		}

		public override void ToBinaryStream(BinaryWriter writer)
		 {
			try
			{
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
				this.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}	
	}

	/// <summary>
	/// TraceSettings request with Id 7. It is declared before the Id 6 pair, so Ids do not follow
	/// the order of the file. DeviceType and DeviceSerial carry the same Mapping names as the
	/// target properties of RegisterClientToDevice_Request, followed by a mask, a channel and a
	/// stream value.
	/// </summary>
	[Request(),UsesMapping()]
	public class TraceSettings_Request : DeviceRequest<TraceSettings_Request>
	{
		public const byte Id	= 7;
		TU8 deviceType;
		TU32 deviceSerial;
		TU32 traceMask;
		TU16 traceChannel;
		/// <summary>
		/// An enum rather than one of the T-prefixed wrapper types, so it is serialized through
		/// CalrivoSerializeRoot instead of its own ToBinaryStream.
		/// </summary>
		TraceStream traceStream;

		public TraceSettings_Request()
		{
			deviceType = new TU8();
			deviceSerial = new TU32();
			traceMask = new TU32();
			traceChannel = new TU16();
			// Starts as TraceStream.None, while the other fields get new wrapper instances.
			traceStream = TraceStream.None;
		}
		public TraceSettings_Request( TU8 deviceType, TU32 deviceSerial, TU32 traceMask, TU16 traceChannel, TraceStream traceStream )
		{
			this.deviceType = deviceType;
			this.deviceSerial = deviceSerial;
			this.traceMask = traceMask;
			this.traceChannel = traceChannel;
			this.traceStream = traceStream;
		}

		[Mapping("MyClientTargetId")]
		public TU8 DeviceType
		{
			get { return deviceType; }
			set { deviceType = value; }
		}
		[Mapping("MyClientTargetSerial")]
		public TU32 DeviceSerial
		{
			get { return deviceSerial; }
			set { deviceSerial = value; }
		}
		public TU32 TraceMask
		{
			get { return traceMask; }
			set { traceMask = value; }
		}
		public TU16 TraceChannel
		{
			get { return traceChannel; }
			set { traceChannel = value; }
		}
		public TraceStream TraceStream
		{
			get { return traceStream; }
			set { traceStream = value; }
		}
		[DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		public override byte Func_Id
		{
			get {return 7; }
		}
		public override string Func_Name
		{

			get { return "TraceSettings"; }
		}
		public override byte Func_InterfaceId
		{
			get {return 0xff; }
		}
		public override TU16 DefaultTimeOut
		{
			get { return 3; }
		}

		/// <summary>
		/// The layout on the wire is type, serial, mask, channel, then the enum last. If another
		/// field is appended after the enum, ParseBinaryStream must read it after ReadEnum as well.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		 {
			try
			{
                deviceType.ToBinaryStream( writer );
                deviceSerial.ToBinaryStream( writer );
                traceMask.ToBinaryStream( writer );
                traceChannel.ToBinaryStream( writer );
                // WriteEnum is given the enum type explicitly, and the matching ReadEnum in
                // ParseBinaryStream takes the same type argument.
                CalrivoSerializeRoot.WriteEnum<TraceStream>( traceStream, writer );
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
				Globals.UnPack(reader, out deviceType);
				Globals.UnPack(reader, out deviceSerial);
				Globals.UnPack(reader, out traceMask);
				Globals.UnPack(reader, out traceChannel);
				// The value from ReadEnum is cast to TraceStream before it is stored, at the same
				// position where WriteEnum placed it.
				traceStream = (TraceStream)CalrivoSerializeRoot.ReadEnum<TraceStream>(reader);
				this.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}	
	}

	/// <summary>
	/// TraceSettings response with Id 7 and an empty payload, with a default timeout of 3.
	/// </summary>
	[Response()]
	public class TraceSettings_Response : DeviceResponse<TraceSettings_Response>
	{
		public const byte Id	= 7;

		public TraceSettings_Response(){}

		[DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		public override byte Func_Id
		{
			get {return 7; }
		}
		public override string Func_Name
		{

			get { return "TraceSettings"; }
		}
		public override byte Func_InterfaceId
		{
			get {return 0xff; }
		}
		public override TU16 DefaultTimeOut
		{
			get { return 3; }
		}

		public override void ToBinaryStream(BinaryWriter writer)
		 {
			try
			{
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
				this.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}	
	}

	/// <summary>
	/// UnregisterClientFromDevice request with Id 6, carrying an actor type and an address. Only
	/// DeviceAddress has a Mapping name, MyClientSerial; DeviceActorType has none.
	/// </summary>
	[Request(),UsesMapping()]
	public class UnregisterClientFromDevice_Request : DeviceRequest<UnregisterClientFromDevice_Request>
	{
		public const byte Id	= 6;
		TU8 deviceActorType;
		TU16 deviceAddress;

		public UnregisterClientFromDevice_Request()
		{
			deviceActorType = new TU8();
			deviceAddress = new TU16();
		}
		public UnregisterClientFromDevice_Request( TU8 deviceActorType, TU16 deviceAddress )
		{
			this.deviceActorType = deviceActorType;
			this.deviceAddress = deviceAddress;
		}

		public TU8 DeviceActorType
		{
			get { return deviceActorType; }
			set { deviceActorType = value; }
		}
		[Mapping("MyClientSerial")]
		public TU16 DeviceAddress
		{
			get { return deviceAddress; }
			set { deviceAddress = value; }
		}
		[DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		public override byte Func_Id
		{
			get {return 6; }
		}
		public override string Func_Name
		{

			get { return "UnregisterClientFromDevice"; }
		}
		public override byte Func_InterfaceId
		{
			get {return 0xff; }
		}
		public override TU16 DefaultTimeOut
		{
			// Returns 4, the same value as its response.
			get { return 4; }
		}

		public override void ToBinaryStream(BinaryWriter writer)
		 {
			try
			{
                // Writes the actor type, then the address, which is the order ParseBinaryStream
                // reads them.
                deviceActorType.ToBinaryStream( writer );
                deviceAddress.ToBinaryStream( writer );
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
				Globals.UnPack(reader, out deviceActorType);
				Globals.UnPack(reader, out deviceAddress);
				this.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}	
	}

	/// <summary>
	/// UnregisterClientFromDevice response with Id 6 and an empty payload, with a default timeout
	/// of 4.
	/// </summary>
	[Response()]
	public class UnregisterClientFromDevice_Response : DeviceResponse<UnregisterClientFromDevice_Response>
	{
		public const byte Id	= 6;

		public UnregisterClientFromDevice_Response(){}

		[DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		public override byte Func_Id
		{
			get {return 6; }
		}
		public override string Func_Name
		{

			get { return "UnregisterClientFromDevice"; }
		}
		public override byte Func_InterfaceId
		{
			get {return 0xff; }
		}
		public override TU16 DefaultTimeOut
		{
			get { return 4; }
		}

		public override void ToBinaryStream(BinaryWriter writer)
		 {
			try
			{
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
				this.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}	
	}

	/// <summary>
	/// RegisterClientToSupervisor request with Id 9. The client registers itself with the
	/// supervisor by sending only its name.
	/// </summary>
	[Request()]
	public class RegisterClientToSupervisor_Request : DeviceRequest<RegisterClientToSupervisor_Request>
	{
		public const byte Id	= 9;
		TStringA clientName;

		public RegisterClientToSupervisor_Request()
		{
			clientName = new TStringA();
		}
		public RegisterClientToSupervisor_Request( TStringA clientName )
		{
			this.clientName = clientName;
		}

		public TStringA ClientName
		{
			get { return clientName; }
			set { clientName = value; }
		}
		/// <summary>
		/// Returns true, which marks this message as internal. The RegisterClientToSupervisor pair
		/// is the only one in this file that does so.
		/// </summary>
		[DefaultValue(false)]
		public override bool IsInternal
		{
			get { return true; }
		}
		public override byte Func_Id
		{
			get {return 9; }
		}
		public override string Func_Name
		{

			get { return "RegisterClientToSupervisor"; }
		}
		public override byte Func_InterfaceId
		{
			get {return 0xff; }
		}
		public override TU16 DefaultTimeOut
		{
			get { return 3; }
		}

		public override void ToBinaryStream(BinaryWriter writer)
		 {
			try
			{
                // The name is the whole payload, so the message on the wire holds exactly the
                // encoding of one TStringA.
                clientName.ToBinaryStream( writer );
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
				// A failed read leaves Parsed at Failed and rethrows. clientName keeps whatever
				// value it held before.
				Globals.UnPack(reader, out clientName);
				this.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}	
	}

	/// <summary>
	/// RegisterClientToSupervisor response with Id 9, which returns the supervisor's serial as its
	/// only field.
	/// </summary>
	[Response()]
	public class RegisterClientToSupervisor_Response : DeviceResponse<RegisterClientToSupervisor_Response>
	{
		public const byte Id	= 9;
		TU32 supervisorSerial;

		public RegisterClientToSupervisor_Response()
		{
			supervisorSerial = new TU32();
		}
		public RegisterClientToSupervisor_Response( TU32 supervisorSerial )
		{
			this.supervisorSerial = supervisorSerial;
		}

		public TU32 SupervisorSerial
		{
			get { return supervisorSerial; }
			set { supervisorSerial = value; }
		}
		/// <summary>
		/// Returns true, matching the request of the same pair.
		/// </summary>
		[DefaultValue(false)]
		public override bool IsInternal
		{
			get { return true; }
		}
		public override byte Func_Id
		{
			get {return 9; }
		}
		public override string Func_Name
		{

			get { return "RegisterClientToSupervisor"; }
		}
		public override byte Func_InterfaceId
		{
			get {return 0xff; }
		}
		public override TU16 DefaultTimeOut
		{
			get { return 3; }
		}

		public override void ToBinaryStream(BinaryWriter writer)
		 {
			try
			{
                // The serial is the entire payload.
                supervisorSerial.ToBinaryStream( writer );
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
				// Reads the single serial, then marks the message Complete.
				Globals.UnPack(reader, out supervisorSerial);
				this.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}	
	}

}
