/*
 * Defines the request and response messages for a wireless networking function set, one class per
 * message, grouped in pairs that share a function id (4 through 12). Each class holds its payload
 * in private fields, reports fixed metadata (function id, name, interface id 253 and a default
 * timeout of 2), and converts itself to and from a binary stream. ToBinaryStream writes the fields
 * in a fixed order, and ParseBinaryStream reads them back in that same order before setting Parsed
 * to Complete. If a read throws, Parsed becomes Failed and the exception is rethrown. Messages
 * that carry no payload write nothing, and their parse step only sets the status.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Core.WirelessNetworking {
	/// <summary>
	/// GetNetworkInfo
	/// Id: 4
	/// </summary>
	[ResponseAttribute()]
	public class GetNetworkInfo_Response : DeviceResponse<GetNetworkInfo_Response> {
		 /// <summary>
		 /// The public Id constant and the Func_Id override return the same number. If one changes,
		 /// the other must change with it, and so must the paired message that uses this id.
		 /// </summary>
		 public const byte Id = 4;
		/// <summary>
		/// These four fields make up the whole response payload. Their declaration order is also
		/// the order used on the wire by ToBinaryStream and ParseBinaryStream.
		/// </summary>
		private TStringW ssid;
		private NetworkType netType;
		private EncryptionType encryption;
		private AuthenticationMode authentication;
		 /// <summary>
		 /// The parameterless constructor fills every field with an empty string or the Invalid
		 /// enum member. A freshly built instance can therefore be serialized before any property
		 /// is set, and ParseBinaryStream can overwrite it.
		 /// </summary>
		 public GetNetworkInfo_Response()
			:base(){
			this.ssid = new TStringW();
			this.netType = NetworkType.Invalid;
			this.encryption = EncryptionType.Invalid;
			this.authentication = AuthenticationMode.Invalid;
		}
		 /// <summary>
		 /// The arguments are stored exactly as passed, with no validation, so an Invalid enum
		 /// value or an empty SSID goes onto the wire unchanged.
		 /// </summary>
		 public GetNetworkInfo_Response(TStringW ssid,NetworkType netType,EncryptionType encryption,AuthenticationMode authentication)
			: base() {
			this.ssid = ssid;
			this.netType = netType;
			this.encryption = encryption;
			this.authentication = authentication;
		}
		 public TStringW Ssid {
			get {
				return this.ssid;
			}
			set {
				this.ssid = value;
			}
		}
		 public NetworkType NetType {
			get {
				return this.netType;
			}
			set {
				this.netType = value;
			}
		}
		 public EncryptionType Encryption {
			get {
				return this.encryption;
			}
			set {
				this.encryption = value;
			}
		}
		 public AuthenticationMode Authentication {
			get {
				return this.authentication;
			}
			set {
				this.authentication = value;
			}
		}
		/// <summary>
		/// The DefaultValue attribute of false matches what the getter returns. Tooling that hides
		/// default values will therefore treat this property as unchanged from its default.
		/// </summary>
		[System.ComponentModel.DefaultValueAttribute(false)]
		 override public bool IsInternal {
			get {
				return false;
			}
		}
		 /// <summary>
		 /// Func_Id returns the same value as the Id constant above. It is exposed through the
		 /// base-class override so that generic code can read it from an instance.
		 /// </summary>
		 override public byte Func_Id {
			get {
				return 4;
			}
		}
		 override public string Func_Name {
			get {
				return "GetNetworkInfo";
			}
		}
		 /// <summary>
		 /// All classes here return 253, so this value groups every message in this set under one
		 /// interface.
		 /// </summary>
		 override public byte Func_InterfaceId {
			get {
				return 253;
			}
		}
		 /// <summary>
		 /// The literal is cast to TU16 because the base class declares the timeout as TU16. Every
		 /// message in this set uses the same value.
		 /// </summary>
		 override public TU16 DefaultTimeOut {
			get {
				return ((TU16)(2));
			}
		}
		 /// <summary>
		 /// The order is SSID, then network type, encryption and authentication. ParseBinaryStream
		 /// relies on this exact order, so reordering either method alone shifts every later field.
		 /// </summary>
		 override public void ToBinaryStream(BinaryWriter writer) {
			try {
				 this.ssid.ToBinaryStream(writer);
				 // Enums go through CalrivoSerializeRoot so that writing and reading use the same
				 // enum encoding.
				 CalrivoSerializeRoot.WriteEnum(this.netType, writer);
				 CalrivoSerializeRoot.WriteEnum(this.encryption, writer);
				 CalrivoSerializeRoot.WriteEnum(this.authentication, writer);
			}
			catch(Exception) {
				throw;
			}
		}
		 /// <summary>
		 /// The count argument is not read here. Parsing consumes fields in the same order
		 /// ToBinaryStream writes them, and each reader call moves the stream forward.
		 /// </summary>
		 override public void ParseBinaryStream(BinaryReader reader, int count) {
			try {
				 Globals.UnPack(reader,out this.ssid);
				 this.netType = (NetworkType)CalrivoSerializeRoot.ReadEnum<NetworkType>(reader);
				 this.encryption = (EncryptionType)CalrivoSerializeRoot.ReadEnum<EncryptionType>(reader);
				 this.authentication = (AuthenticationMode)CalrivoSerializeRoot.ReadEnum<AuthenticationMode>(reader);
				 // Parsed is set only after the last enum is read. A stream that ends early
				 // therefore never reports Complete for a half-filled response.
				 this.Parsed = ParsedStatus.Complete;
			}
			catch(Exception) {
				 // The status is recorded before the rethrow, so a caller that catches the
				 // exception can still see that this instance holds partial data.
				 this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	/// <summary>
	/// SetNetworkInfo
	/// Id: 5
	/// </summary>
	[RequestAttribute()]
	public class SetNetworkInfo_Request : DeviceRequest<SetNetworkInfo_Request> {
		 /// <summary>
		 /// This request and SetNetworkInfo_Response both use id 5. The request carries the
		 /// settings, and the response carries no payload.
		 /// </summary>
		 public const byte Id = 5;
		private TStringW ssid;
		private NetworkType netType;
		private EncryptionType encryption;
		private AuthenticationMode authentication;
		/// <summary>
		/// The key is the only field here that GetNetworkInfo_Response lacks. It is serialized
		/// last, after the three enums.
		/// </summary>
		private TStringW key;
		 /// <summary>
		 /// Both strings start empty and all three enums start at Invalid, so an unpopulated
		 /// request still serializes without needing any setter to run first.
		 /// </summary>
		 public SetNetworkInfo_Request()
			:base(){
			this.ssid = new TStringW();
			this.netType = NetworkType.Invalid;
			this.encryption = EncryptionType.Invalid;
			this.authentication = AuthenticationMode.Invalid;
			this.key = new TStringW();
		}
		 public SetNetworkInfo_Request(TStringW ssid,NetworkType netType,EncryptionType encryption,AuthenticationMode authentication,TStringW key)
			: base() {
			this.ssid = ssid;
			this.netType = netType;
			this.encryption = encryption;
			this.authentication = authentication;
			this.key = key;
		}
		 public TStringW Ssid {
			get {
				return this.ssid;
			}
			set {
				this.ssid = value;
			}
		}
		 public NetworkType NetType {
			get {
				return this.netType;
			}
			set {
				this.netType = value;
			}
		}
		 public EncryptionType Encryption {
			get {
				return this.encryption;
			}
			set {
				this.encryption = value;
			}
		}
		 public AuthenticationMode Authentication {
			get {
				return this.authentication;
			}
			set {
				this.authentication = value;
			}
		}
		 public TStringW Key {
			get {
				return this.key;
			}
			set {
				this.key = value;
			}
		}
		[System.ComponentModel.DefaultValueAttribute(false)]
		 override public bool IsInternal {
			get {
				return false;
			}
		}
		 override public byte Func_Id {
			get {
				return 5;
			}
		}
		 override public string Func_Name {
			get {
				return "SetNetworkInfo";
			}
		}
		 override public byte Func_InterfaceId {
			get {
				return 253;
			}
		}
		 override public TU16 DefaultTimeOut {
			get {
				return ((TU16)(2));
			}
		}
		 /// <summary>
		 /// The layout is the same as GetNetworkInfo_Response, with the key string added at the
		 /// end. The first four fields therefore line up byte for byte with that response.
		 /// </summary>
		 override public void ToBinaryStream(BinaryWriter writer) {
			try {
				 this.ssid.ToBinaryStream(writer);
				 CalrivoSerializeRoot.WriteEnum(this.netType, writer);
				 CalrivoSerializeRoot.WriteEnum(this.encryption, writer);
				 CalrivoSerializeRoot.WriteEnum(this.authentication, writer);
				 this.key.ToBinaryStream(writer);
			}
			catch(Exception) {
				throw;
			}
		}
		 /// <summary>
		 /// This mirrors ToBinaryStream field by field. For example, an SSID, three enums and then
		 /// a key are read in that order, and only then is the status set to Complete.
		 /// </summary>
		 override public void ParseBinaryStream(BinaryReader reader, int count) {
			try {
				 Globals.UnPack(reader,out this.ssid);
				 this.netType = (NetworkType)CalrivoSerializeRoot.ReadEnum<NetworkType>(reader);
				 this.encryption = (EncryptionType)CalrivoSerializeRoot.ReadEnum<EncryptionType>(reader);
				 this.authentication = (AuthenticationMode)CalrivoSerializeRoot.ReadEnum<AuthenticationMode>(reader);
				 // The key is read last. If the enum encoding used by ReadEnum ever differs from
				 // WriteEnum, this read starts at the wrong offset.
				 Globals.UnPack(reader,out this.key);
				 this.Parsed = ParsedStatus.Complete;
			}
			catch(Exception) {
				 this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	/// <summary>
	/// SetNetworkInfo
	/// Id: 5
	/// </summary>
	[ResponseAttribute()]
	public class SetNetworkInfo_Response : DeviceResponse<SetNetworkInfo_Response> {
		 /// <summary>
		 /// This acknowledgement has no fields, so success is shown only by the response arriving
		 /// and parsing.
		 /// </summary>
		 public const byte Id = 5;
		 public SetNetworkInfo_Response()
			:base(){
		}
		[System.ComponentModel.DefaultValueAttribute(false)]
		 override public bool IsInternal {
			get {
				return false;
			}
		}
		 override public byte Func_Id {
			get {
				return 5;
			}
		}
		 override public string Func_Name {
			get {
				return "SetNetworkInfo";
			}
		}
		 override public byte Func_InterfaceId {
			get {
				return 253;
			}
		}
		 override public TU16 DefaultTimeOut {
			get {
				return ((TU16)(2));
			}
		}
		 /// <summary>
		 /// Nothing is written, which makes the serialized body of this response empty.
		 /// </summary>
		 override public void ToBinaryStream(BinaryWriter writer) {
			try {
			}
			catch(Exception) {
				throw;
			}
		}
		 override public void ParseBinaryStream(BinaryReader reader, int count) {
			try {
				 // No bytes are consumed. The status is set to Complete whatever the reader holds,
				 // so any extra bytes are left unread.
				 this.Parsed = ParsedStatus.Complete;
			}
			catch(Exception) {
				 this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	/// <summary>
	/// SetChannelRange
	/// Id: 6
	/// </summary>
	[RequestAttribute()]
	public class SetChannelRange_Request : DeviceRequest<SetChannelRange_Request> {
		 /// <summary>
		 /// This request and GetChannelRange_Response share the same three-field layout: frequency,
		 /// channel list, then server channel.
		 /// </summary>
		 public const byte Id = 6;
		private RadioFrequency frequency;
		/// <summary>
		/// The list is held as a TArray of TU16 values, while the public Channels property exposes
		/// it as a plain TU16 array.
		/// </summary>
		private TArray<TU16> channels;
		private TU16 serverChannel;
		 public SetChannelRange_Request()
			:base(){
			this.frequency = RadioFrequency.Invalid;
			this.channels = new TArray<TU16>();
			// The server channel starts as a default TU16 and the channel list starts empty, so a
			// new request serializes without any setup.
			this.serverChannel = new TU16();
		}
		 public SetChannelRange_Request(RadioFrequency frequency,TArray<TU16> channels,TU16 serverChannel)
			: base() {
			this.frequency = frequency;
			this.channels = channels;
			this.serverChannel = serverChannel;
		}
		 public RadioFrequency Frequency {
			get {
				return this.frequency;
			}
			set {
				this.frequency = value;
			}
		}
		 /// <summary>
		 /// The getter and setter convert between TArray&lt;TU16&gt; and TU16[] with casts. Callers
		 /// work with ordinary arrays while serialization uses the TArray form.
		 /// </summary>
		 public TU16[] Channels {
			get {
				return ((TU16 [])(this.channels));
			}
			set {
				this.channels = ((TArray<TU16>)(value));
			}
		}
		 public TU16 ServerChannel {
			get {
				return this.serverChannel;
			}
			set {
				this.serverChannel = value;
			}
		}
		[System.ComponentModel.DefaultValueAttribute(false)]
		 override public bool IsInternal {
			get {
				return false;
			}
		}
		 override public byte Func_Id {
			get {
				return 6;
			}
		}
		 override public string Func_Name {
			get {
				return "SetChannelRange";
			}
		}
		 override public byte Func_InterfaceId {
			get {
				return 253;
			}
		}
		 override public TU16 DefaultTimeOut {
			get {
				return ((TU16)(2));
			}
		}
		 /// <summary>
		 /// The frequency enum is written first, then the channel array, then the single server
		 /// channel. ParseBinaryStream expects exactly this sequence.
		 /// </summary>
		 override public void ToBinaryStream(BinaryWriter writer) {
			try {
				 CalrivoSerializeRoot.WriteEnum(this.frequency, writer);
				 this.channels.ToBinaryStream(writer);
				 this.serverChannel.ToBinaryStream(writer);
			}
			catch(Exception) {
				throw;
			}
		}
		 override public void ParseBinaryStream(BinaryReader reader, int count) {
			try {
				 this.frequency = (RadioFrequency)CalrivoSerializeRoot.ReadEnum<RadioFrequency>(reader);
				 // UnPack must consume exactly what TArray.ToBinaryStream wrote. Otherwise the
				 // following server-channel read starts at the wrong position.
				 Globals.UnPack(reader,out this.channels);
				 Globals.UnPack(reader,out this.serverChannel);
				 this.Parsed = ParsedStatus.Complete;
			}
			catch(Exception) {
				 this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	/// <summary>
	/// SetChannelRange
	/// Id: 6
	/// </summary>
	[ResponseAttribute()]
	public class SetChannelRange_Response : DeviceResponse<SetChannelRange_Response> {
		 /// <summary>
		 /// This acknowledgement carries no payload. Its write and parse steps match the other
		 /// empty messages in this set.
		 /// </summary>
		 public const byte Id = 6;
		 public SetChannelRange_Response()
			:base(){
		}
		[System.ComponentModel.DefaultValueAttribute(false)]
		 override public bool IsInternal {
			get {
				return false;
			}
		}
		 override public byte Func_Id {
			get {
				return 6;
			}
		}
		 override public string Func_Name {
			get {
				return "SetChannelRange";
			}
		}
		 override public byte Func_InterfaceId {
			get {
				return 253;
			}
		}
		 override public TU16 DefaultTimeOut {
			get {
				return ((TU16)(2));
			}
		}
		 /// <summary>
		 /// The method writes no bytes because the response has no fields.
		 /// </summary>
		 override public void ToBinaryStream(BinaryWriter writer) {
			try {
			}
			catch(Exception) {
				throw;
			}
		}
		 override public void ParseBinaryStream(BinaryReader reader, int count) {
			try {
				 this.Parsed = ParsedStatus.Complete;
			}
			catch(Exception) {
				 this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	/// <summary>
	/// GetChannelRange
	/// Id: 7
	/// </summary>
	[RequestAttribute()]
	public class GetChannelRange_Request : DeviceRequest<GetChannelRange_Request> {
		 /// <summary>
		 /// The query carries no arguments. The requested range comes back in
		 /// GetChannelRange_Response.
		 /// </summary>
		 public const byte Id = 7;
		 public GetChannelRange_Request()
			:base(){
		}
		[System.ComponentModel.DefaultValueAttribute(false)]
		 override public bool IsInternal {
			get {
				return false;
			}
		}
		 override public byte Func_Id {
			get {
				return 7;
			}
		}
		 override public string Func_Name {
			get {
				return "GetChannelRange";
			}
		}
		 override public byte Func_InterfaceId {
			get {
				return 253;
			}
		}
		 override public TU16 DefaultTimeOut {
			get {
				return ((TU16)(2));
			}
		}
		 /// <summary>
		 /// Nothing is written, so this request is identified only by its function and interface
		 /// ids.
		 /// </summary>
		 override public void ToBinaryStream(BinaryWriter writer) {
			try {
			}
			catch(Exception) {
				throw;
			}
		}
		 override public void ParseBinaryStream(BinaryReader reader, int count) {
			try {
				 this.Parsed = ParsedStatus.Complete;
			}
			catch(Exception) {
				 this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	/// <summary>
	/// GetChannelRange
	/// Id: 7
	/// </summary>
	[ResponseAttribute()]
	public class GetChannelRange_Response : DeviceResponse<GetChannelRange_Response> {
		 /// <summary>
		 /// These fields and their wire order mirror SetChannelRange_Request, so a range read from
		 /// the device can be sent back unchanged.
		 /// </summary>
		 public const byte Id = 7;
		private RadioFrequency frequency;
		private TArray<TU16> channels;
		private TU16 serverChannel;
		 public GetChannelRange_Response()
			:base(){
			// Frequency starts at Invalid and the collections start empty until ParseBinaryStream
			// fills them from the device reply.
			this.frequency = RadioFrequency.Invalid;
			this.channels = new TArray<TU16>();
			this.serverChannel = new TU16();
		}
		 public GetChannelRange_Response(RadioFrequency frequency,TArray<TU16> channels,TU16 serverChannel)
			: base() {
			this.frequency = frequency;
			this.channels = channels;
			this.serverChannel = serverChannel;
		}
		 public RadioFrequency Frequency {
			get {
				return this.frequency;
			}
			set {
				this.frequency = value;
			}
		}
		 public TU16[] Channels {
			get {
				return ((TU16 [])(this.channels));
			}
			set {
				this.channels = ((TArray<TU16>)(value));
			}
		}
		 public TU16 ServerChannel {
			get {
				return this.serverChannel;
			}
			set {
				this.serverChannel = value;
			}
		}
		[System.ComponentModel.DefaultValueAttribute(false)]
		 override public bool IsInternal {
			get {
				return false;
			}
		}
		 override public byte Func_Id {
			get {
				return 7;
			}
		}
		 override public string Func_Name {
			get {
				return "GetChannelRange";
			}
		}
		 override public byte Func_InterfaceId {
			get {
				return 253;
			}
		}
		 override public TU16 DefaultTimeOut {
			get {
				return ((TU16)(2));
			}
		}
		 /// <summary>
		 /// The order is frequency, channels, then server channel, which is the same as
		 /// SetChannelRange_Request.ToBinaryStream.
		 /// </summary>
		 override public void ToBinaryStream(BinaryWriter writer) {
			try {
				 CalrivoSerializeRoot.WriteEnum(this.frequency, writer);
				 this.channels.ToBinaryStream(writer);
				 this.serverChannel.ToBinaryStream(writer);
			}
			catch(Exception) {
				throw;
			}
		}
		 override public void ParseBinaryStream(BinaryReader reader, int count) {
			try {
				 this.frequency = (RadioFrequency)CalrivoSerializeRoot.ReadEnum<RadioFrequency>(reader);
				 // Channels are read between the frequency and the server channel, so the array
				 // encoding decides where the final TU16 begins.
				 Globals.UnPack(reader,out this.channels);
				 Globals.UnPack(reader,out this.serverChannel);
				 this.Parsed = ParsedStatus.Complete;
			}
			catch(Exception) {
				 this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	/// <summary>
	/// GetUser
	/// Id: 8
	/// </summary>
	[RequestAttribute()]
	public class GetUser_Request : DeviceRequest<GetUser_Request> {
		 /// <summary>
		 /// This request takes no arguments, and the user name comes back in GetUser_Response.
		 /// </summary>
		 public const byte Id = 8;
		 public GetUser_Request()
			:base(){
		}
		[System.ComponentModel.DefaultValueAttribute(false)]
		 override public bool IsInternal {
			get {
				return false;
			}
		}
		 override public byte Func_Id {
			get {
				return 8;
			}
		}
		 override public string Func_Name {
			get {
				return "GetUser";
			}
		}
		 override public byte Func_InterfaceId {
			get {
				return 253;
			}
		}
		 override public TU16 DefaultTimeOut {
			get {
				return ((TU16)(2));
			}
		}
		 override public void ToBinaryStream(BinaryWriter writer) {
			try {
			}
			catch(Exception) {
				throw;
			}
		}
		 override public void ParseBinaryStream(BinaryReader reader, int count) {
			try {
				 this.Parsed = ParsedStatus.Complete;
			}
			catch(Exception) {
				 this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	/// <summary>
	/// GetUser
	/// Id: 8
	/// </summary>
	[ResponseAttribute()]
	public class GetUser_Response : DeviceResponse<GetUser_Response> {
		 public const byte Id = 8;
		/// <summary>
		/// The wide string holds the returned name. It starts empty so an unparsed response
		/// serializes as an empty string.
		/// </summary>
		private TStringW name;
		 public GetUser_Response()
			:base(){
			this.name = new TStringW();
		}
		 public GetUser_Response(TStringW name)
			: base() {
			this.name = name;
		}
		 public TStringW Name {
			get {
				return this.name;
			}
			set {
				this.name = value;
			}
		}
		[System.ComponentModel.DefaultValueAttribute(false)]
		 override public bool IsInternal {
			get {
				return false;
			}
		}
		 override public byte Func_Id {
			get {
				return 8;
			}
		}
		 override public string Func_Name {
			get {
				return "GetUser";
			}
		}
		 override public byte Func_InterfaceId {
			get {
				return 253;
			}
		}
		 override public TU16 DefaultTimeOut {
			get {
				return ((TU16)(2));
			}
		}
		 override public void ToBinaryStream(BinaryWriter writer) {
			try {
				 // The name is the only field, so the body consists solely of the TStringW
				 // encoding.
				 this.name.ToBinaryStream(writer);
			}
			catch(Exception) {
				throw;
			}
		}
		 override public void ParseBinaryStream(BinaryReader reader, int count) {
			try {
				 // The name is read into the field through the out parameter, and Parsed becomes
				 // Complete only once that read returns.
				 Globals.UnPack(reader,out this.name);
				 this.Parsed = ParsedStatus.Complete;
			}
			catch(Exception) {
				 this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	/// <summary>
	/// GetInterfaceState
	/// Id: 9
	/// </summary>
	[RequestAttribute()]
	public class GetInterfaceState_Request : DeviceRequest<GetInterfaceState_Request> {
		 /// <summary>
		 /// This query carries no payload. The state comes back in GetInterfaceState_Response.
		 /// </summary>
		 public const byte Id = 9;
		 public GetInterfaceState_Request()
			:base(){
		}
		[System.ComponentModel.DefaultValueAttribute(false)]
		 override public bool IsInternal {
			get {
				return false;
			}
		}
		 override public byte Func_Id {
			get {
				return 9;
			}
		}
		 override public string Func_Name {
			get {
				return "GetInterfaceState";
			}
		}
		 override public byte Func_InterfaceId {
			get {
				return 253;
			}
		}
		 override public TU16 DefaultTimeOut {
			get {
				return ((TU16)(2));
			}
		}
		 /// <summary>
		 /// The method writes no bytes because the request has no fields.
		 /// </summary>
		 override public void ToBinaryStream(BinaryWriter writer) {
			try {
			}
			catch(Exception) {
				throw;
			}
		}
		 override public void ParseBinaryStream(BinaryReader reader, int count) {
			try {
				 this.Parsed = ParsedStatus.Complete;
			}
			catch(Exception) {
				 this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	/// <summary>
	/// GetInterfaceState
	/// Id: 9
	/// </summary>
	[ResponseAttribute()]
	public class GetInterfaceState_Response : DeviceResponse<GetInterfaceState_Response> {
		 public const byte Id = 9;
		/// <summary>
		/// The field defaults to NotReady rather than an Invalid member, so an unparsed response
		/// reads as a not-ready interface.
		/// </summary>
		private InterfaceState interfaceState;
		 public GetInterfaceState_Response()
			:base(){
			this.interfaceState = InterfaceState.NotReady;
		}
		 public GetInterfaceState_Response(InterfaceState interfaceState)
			: base() {
			this.interfaceState = interfaceState;
		}
		 public InterfaceState InterfaceState {
			get {
				return this.interfaceState;
			}
			set {
				this.interfaceState = value;
			}
		}
		[System.ComponentModel.DefaultValueAttribute(false)]
		 override public bool IsInternal {
			get {
				return false;
			}
		}
		 override public byte Func_Id {
			get {
				return 9;
			}
		}
		 override public string Func_Name {
			get {
				return "GetInterfaceState";
			}
		}
		 override public byte Func_InterfaceId {
			get {
				return 253;
			}
		}
		 override public TU16 DefaultTimeOut {
			get {
				return ((TU16)(2));
			}
		}
		 override public void ToBinaryStream(BinaryWriter writer) {
			try {
				 // The single enum goes through the same WriteEnum helper as the other messages,
				 // so ReadEnum below decodes it the same way.
				 CalrivoSerializeRoot.WriteEnum(this.interfaceState, writer);
			}
			catch(Exception) {
				throw;
			}
		}
		 override public void ParseBinaryStream(BinaryReader reader, int count) {
			try {
				 // This reads the one enum back. The status turns Complete only when that read
				 // succeeds.
				 this.interfaceState = (InterfaceState)CalrivoSerializeRoot.ReadEnum<InterfaceState>(reader);
				 this.Parsed = ParsedStatus.Complete;
			}
			catch(Exception) {
				 this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	/// <summary>
	/// GetCirronetNetworkConfiguration
	/// Id: 10
	/// </summary>
	[RequestAttribute()]
	public class GetCirronetNetworkConfiguration_Request : DeviceRequest<GetCirronetNetworkConfiguration_Request> {
		 /// <summary>
		 /// This request takes no arguments. The configuration comes back in
		 /// GetCirronetNetworkConfiguration_Response.
		 /// </summary>
		 public const byte Id = 10;
		 public GetCirronetNetworkConfiguration_Request()
			:base(){
		}
		[System.ComponentModel.DefaultValueAttribute(false)]
		 override public bool IsInternal {
			get {
				return false;
			}
		}
		 override public byte Func_Id {
			get {
				return 10;
			}
		}
		 override public string Func_Name {
			get {
				return "GetCirronetNetworkConfiguration";
			}
		}
		 override public byte Func_InterfaceId {
			get {
				return 253;
			}
		}
		 override public TU16 DefaultTimeOut {
			get {
				return ((TU16)(2));
			}
		}
		 override public void ToBinaryStream(BinaryWriter writer) {
			try {
			}
			catch(Exception) {
				throw;
			}
		}
		 override public void ParseBinaryStream(BinaryReader reader, int count) {
			try {
				 this.Parsed = ParsedStatus.Complete;
			}
			catch(Exception) {
				 this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	/// <summary>
	/// GetCirronetNetworkConfiguration
	/// Id: 10
	/// </summary>
	[ResponseAttribute()]
	public class GetCirronetNetworkConfiguration_Response : DeviceResponse<GetCirronetNetworkConfiguration_Response> {
		 public const byte Id = 10;
		/// <summary>
		/// The network number is a signed 8-bit value and the lockout key is an unsigned 8-bit
		/// value. The two types must stay as they are or the wire width changes.
		/// </summary>
		private TS8 networkNumber;
		private TU8 lockoutKey;
		 public GetCirronetNetworkConfiguration_Response()
			:base(){
			this.networkNumber = new TS8();
			this.lockoutKey = new TU8();
		}
		 public GetCirronetNetworkConfiguration_Response(TS8 networkNumber,TU8 lockoutKey)
			: base() {
			this.networkNumber = networkNumber;
			this.lockoutKey = lockoutKey;
		}
		 public TS8 NetworkNumber {
			get {
				return this.networkNumber;
			}
			set {
				this.networkNumber = value;
			}
		}
		 public TU8 LockoutKey {
			get {
				return this.lockoutKey;
			}
			set {
				this.lockoutKey = value;
			}
		}
		[System.ComponentModel.DefaultValueAttribute(false)]
		 override public bool IsInternal {
			get {
				return false;
			}
		}
		 override public byte Func_Id {
			get {
				return 10;
			}
		}
		 override public string Func_Name {
			get {
				return "GetCirronetNetworkConfiguration";
			}
		}
		 override public byte Func_InterfaceId {
			get {
				return 253;
			}
		}
		 override public TU16 DefaultTimeOut {
			get {
				return ((TU16)(2));
			}
		}
		 override public void ToBinaryStream(BinaryWriter writer) {
			try {
				 // The network number is written before the lockout key. This same order is used
				 // by SetCirronetNetworkConfiguration_Request.
				 this.networkNumber.ToBinaryStream(writer);
				 this.lockoutKey.ToBinaryStream(writer);
			}
			catch(Exception) {
				throw;
			}
		}
		 override public void ParseBinaryStream(BinaryReader reader, int count) {
			try {
				 // Both values are read in the order they were written, and each out parameter
				 // replaces the field directly.
				 Globals.UnPack(reader,out this.networkNumber);
				 Globals.UnPack(reader,out this.lockoutKey);
				 this.Parsed = ParsedStatus.Complete;
			}
			catch(Exception) {
				 this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	/// <summary>
	/// SetCirronetNetworkConfiguration
	/// Id: 11
	/// </summary>
	[RequestAttribute()]
	public class SetCirronetNetworkConfiguration_Request : DeviceRequest<SetCirronetNetworkConfiguration_Request> {
		 /// <summary>
		 /// This request shares its two-field layout with GetCirronetNetworkConfiguration_Response,
		 /// so the values read from the device can be sent straight back.
		 /// </summary>
		 public const byte Id = 11;
		private TS8 networkNumber;
		private TU8 lockoutKey;
		 public SetCirronetNetworkConfiguration_Request()
			:base(){
			this.networkNumber = new TS8();
			this.lockoutKey = new TU8();
		}
		 /// <summary>
		 /// Both values are stored as passed. No range is enforced beyond what TS8 and TU8 can
		 /// hold.
		 /// </summary>
		 public SetCirronetNetworkConfiguration_Request(TS8 networkNumber,TU8 lockoutKey)
			: base() {
			this.networkNumber = networkNumber;
			this.lockoutKey = lockoutKey;
		}
		 public TS8 NetworkNumber {
			get {
				return this.networkNumber;
			}
			set {
				this.networkNumber = value;
			}
		}
		 public TU8 LockoutKey {
			get {
				return this.lockoutKey;
			}
			set {
				this.lockoutKey = value;
			}
		}
		[System.ComponentModel.DefaultValueAttribute(false)]
		 override public bool IsInternal {
			get {
				return false;
			}
		}
		 override public byte Func_Id {
			get {
				return 11;
			}
		}
		 override public string Func_Name {
			get {
				return "SetCirronetNetworkConfiguration";
			}
		}
		 override public byte Func_InterfaceId {
			get {
				return 253;
			}
		}
		 override public TU16 DefaultTimeOut {
			get {
				return ((TU16)(2));
			}
		}
		 override public void ToBinaryStream(BinaryWriter writer) {
			try {
				 // The network number comes first, then the lockout key, which is the same as the
				 // matching Get response.
				 this.networkNumber.ToBinaryStream(writer);
				 this.lockoutKey.ToBinaryStream(writer);
			}
			catch(Exception) {
				throw;
			}
		}
		 override public void ParseBinaryStream(BinaryReader reader, int count) {
			try {
				 // This mirrors ToBinaryStream, reading the signed value first and then the
				 // unsigned one.
				 Globals.UnPack(reader,out this.networkNumber);
				 Globals.UnPack(reader,out this.lockoutKey);
				 this.Parsed = ParsedStatus.Complete;
			}
			catch(Exception) {
				 this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	/// <summary>
	/// SetCirronetNetworkConfiguration
	/// Id: 11
	/// </summary>
	[ResponseAttribute()]
	public class SetCirronetNetworkConfiguration_Response : DeviceResponse<SetCirronetNetworkConfiguration_Response> {
		 /// <summary>
		 /// This acknowledgement for the configuration change carries no payload.
		 /// </summary>
		 public const byte Id = 11;
		 public SetCirronetNetworkConfiguration_Response()
			:base(){
		}
		[System.ComponentModel.DefaultValueAttribute(false)]
		 override public bool IsInternal {
			get {
				return false;
			}
		}
		 override public byte Func_Id {
			get {
				return 11;
			}
		}
		 override public string Func_Name {
			get {
				return "SetCirronetNetworkConfiguration";
			}
		}
		 override public byte Func_InterfaceId {
			get {
				return 253;
			}
		}
		 override public TU16 DefaultTimeOut {
			get {
				return ((TU16)(2));
			}
		}
		 override public void ToBinaryStream(BinaryWriter writer) {
			try {
			}
			catch(Exception) {
				throw;
			}
		}
		 override public void ParseBinaryStream(BinaryReader reader, int count) {
			try {
				 // Nothing is read. The response counts as Complete as soon as this method is
				 // called.
				 this.Parsed = ParsedStatus.Complete;
			}
			catch(Exception) {
				 this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	/// <summary>
	/// ApplyWirelessChanges
	/// Id: 12
	/// </summary>
	[RequestAttribute()]
	public class ApplyWirelessChanges_Request : DeviceRequest<ApplyWirelessChanges_Request> {
		 public const byte Id = 12;
		/// <summary>
		/// The timeframe is the only argument that controls when pending wireless settings take
		/// effect.
		/// </summary>
		private ApplyChangesTimeframe timeframe;
		 public ApplyWirelessChanges_Request()
			:base(){
			// The default is Immediate, so a request sent without setting Timeframe asks for the
			// immediate timeframe.
			this.timeframe = ApplyChangesTimeframe.Immediate;
		}
		 public ApplyWirelessChanges_Request(ApplyChangesTimeframe timeframe)
			: base() {
			this.timeframe = timeframe;
		}
		 public ApplyChangesTimeframe Timeframe {
			get {
				return this.timeframe;
			}
			set {
				this.timeframe = value;
			}
		}
		[System.ComponentModel.DefaultValueAttribute(false)]
		 override public bool IsInternal {
			get {
				return false;
			}
		}
		 override public byte Func_Id {
			get {
				return 12;
			}
		}
		 override public string Func_Name {
			get {
				return "ApplyWirelessChanges";
			}
		}
		 override public byte Func_InterfaceId {
			get {
				return 253;
			}
		}
		 override public TU16 DefaultTimeOut {
			get {
				return ((TU16)(2));
			}
		}
		 override public void ToBinaryStream(BinaryWriter writer) {
			try {
				 // The body is a single enum written through the shared helper.
				 CalrivoSerializeRoot.WriteEnum(this.timeframe, writer);
			}
			catch(Exception) {
				throw;
			}
		}
		 override public void ParseBinaryStream(BinaryReader reader, int count) {
			try {
				 // This reads back the one enum that ToBinaryStream writes, and the status is set
				 // only after that read.
				 this.timeframe = (ApplyChangesTimeframe)CalrivoSerializeRoot.ReadEnum<ApplyChangesTimeframe>(reader);
				 this.Parsed = ParsedStatus.Complete;
			}
			catch(Exception) {
				 this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	/// <summary>
	/// ApplyWirelessChanges
	/// Id: 12
	/// </summary>
	[ResponseAttribute()]
	public class ApplyWirelessChanges_Response : DeviceResponse<ApplyWirelessChanges_Response> {
		 /// <summary>
		 /// This acknowledgement for ApplyWirelessChanges carries no payload.
		 /// </summary>
		 public const byte Id = 12;
		 public ApplyWirelessChanges_Response()
			:base(){
		}
		[System.ComponentModel.DefaultValueAttribute(false)]
		 override public bool IsInternal {
			get {
				return false;
			}
		}
		 override public byte Func_Id {
			get {
				return 12;
			}
		}
		 override public string Func_Name {
			get {
				return "ApplyWirelessChanges";
			}
		}
		 override public byte Func_InterfaceId {
			get {
				return 253;
			}
		}
		 override public TU16 DefaultTimeOut {
			get {
				return ((TU16)(2));
			}
		}
		 /// <summary>
		 /// The method writes no bytes because the response has no fields.
		 /// </summary>
		 override public void ToBinaryStream(BinaryWriter writer) {
			try {
			}
			catch(Exception) {
				throw;
			}
		}
		 override public void ParseBinaryStream(BinaryReader reader, int count) {
			try {
				 // No bytes are consumed here, which matches the empty body that ToBinaryStream
				 // produces.
				 this.Parsed = ParsedStatus.Complete;
			}
			catch(Exception) {
				 this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	 //End namespace
}
