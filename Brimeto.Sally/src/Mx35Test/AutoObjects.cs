/*
 * Defines the wire types for message interface 47: three value types (OseProcInfo, OseSignalInfo,
 * OneWireData) that travel as fields, five events, and request and response classes for the
 * OneWire scan, memory read and switch read operations. Each class writes its fields in
 * declaration order in ToBinaryStream and reads them back in the same order in ParseBinaryStream.
 * Each field goes through its own Brimeto.Types wrapper, Globals.UnPack, or CalrivoSerializeRoot
 * for enums. ParseBinaryStream sets the inherited Parsed flag to Complete only after the last
 * field is read, and to Failed before rethrowing any error. Request and response of one operation
 * share the same Id, name and interface number.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Brimeto.Types;	// For helper func UnPack related
using Brimeto.Types.Devices;	// For CalrivoSerializeRoot

namespace Brimeto.Sally.Mx35Test
{	
//---------------- Value Type: OseProcInfo ----------------
[Data]	// For NetSally Change.
public class OseProcInfo : DeviceValueType	// Brimeto.Types
{
/// <summary>
/// Allocates a fresh wrapper for every field so a default instance can be compared or serialized at
/// once; status is set explicitly to Running rather than left at the enum's default.
/// </summary>
public OseProcInfo() {
pid = new TU32();
prio = new TU32();
queue = new TS32();
owned = new TS32();
status = OseProcessStatus.Running;
name = new TStringA();
stopped = new TBool();
}
/// <summary>
/// Stores the given objects as they are, so the caller's instances become this object's fields.
/// </summary>
public OseProcInfo(TU32 pid, TU32 prio, TS32 queue, TS32 owned, OseProcessStatus status, TStringA name, TBool stopped)
{
this.pid = pid;
this.prio = prio;
this.queue = queue;
this.owned = owned;
this.status = status;
this.name = name;
this.stopped = stopped;
}

private TU32 pid;

public TU32 Pid
{
get {
return pid;
}
set {
pid = value;
}
}

private TU32 prio;

public TU32 Prio
{
get {
return prio;
}
set {
prio = value;
}
}

private TS32 queue;

public TS32 Queue
{
get {
return queue;
}
set {
queue = value;
}
}

private TS32 owned;

public TS32 Owned
{
get {
return owned;
}
set {
owned = value;
}
}

private OseProcessStatus status;

public OseProcessStatus Status
{
get {
return status;
}
set {
status = value;
}
}

private TStringA name;

public TStringA Name
{
get {
return name;
}
set {
name = value;
}
}

private TBool stopped;

public TBool Stopped
{
get {
return stopped;
}
set {
stopped = value;
}
}

/// <summary>
/// Returns the class constant, so code holding only a DeviceValueType reference can learn the
/// concrete type while TypeId stays usable without an instance.
/// </summary>
public override ushort Type_Id
{
get {
	return TypeId;
}
}

/// <summary>
/// The three value types in this file use 12042, 12043 and 12044, one distinct number each.
/// </summary>
public const ushort TypeId = 12042;
/// <summary>
/// Every instance hashes to 0. This keeps the hash consistent with Equals even after a property
/// setter changes a field, at the cost of all instances sharing one bucket in hash-based
/// collections.
/// </summary>
public override int GetHashCode()
{
    return 0;
}
/// <summary>
/// Only an object of exactly this type is compared field by field, returning false at the first
/// field whose own Equals differs. Any other type, including a subclass, is handed to base.Equals.
/// </summary>
public override bool Equals (object obj) 
{
	if(null == obj)
		return false;
		
	if(obj.GetType() == typeof(OseProcInfo)) {
		OseProcInfo sideB = (OseProcInfo) obj;
		if(!pid.Equals(sideB.pid)) 
			return false;
		if(!prio.Equals(sideB.prio)) 
			return false;
		if(!queue.Equals(sideB.queue)) 
			return false;
		if(!owned.Equals(sideB.owned)) 
			return false;
		if(!status.Equals(sideB.status)) 
			return false;
		if(!name.Equals(sideB.name)) 
			return false;
		if(!stopped.Equals(sideB.stopped)) 
			return false;
		return true;
	}
	return base.Equals (obj);
}
/// <summary>
/// The casts to object make the null tests use reference comparison instead of recursing into this
/// operator. Null == null is true and null == non-null is false; otherwise the result comes from
/// Equals, which also returns false for a null right side.
/// </summary>
public static bool operator== (OseProcInfo a, OseProcInfo b) 
{
	if((object)a == null && (object)b == null)
		return true;
	if((object)a == null)
		return false;
	return (a.Equals(b));
}
/// <summary>
/// Defined through == so the two operators can never disagree.
/// </summary>
public static bool operator!= (OseProcInfo a, OseProcInfo b)
{
	return !(a == b);
}
/// <summary>
/// No tags or lengths are written between fields, so the reader depends on this exact order: pid,
/// prio, queue, owned, status, name, stopped. Reordering here without changing ParseBinaryStream
/// shifts every later field.
/// </summary>
public override void ToBinaryStream(BinaryWriter writer) {
	try {
	pid.ToBinaryStream(writer);
	prio.ToBinaryStream(writer);
	queue.ToBinaryStream(writer);
	owned.ToBinaryStream(writer);
	// The status field is a plain enum rather than a wrapper type, so it is written through the
	// shared enum helper.
	CalrivoSerializeRoot.WriteEnum<OseProcessStatus> (status, writer);
	name.ToBinaryStream(writer);
	stopped.ToBinaryStream(writer);
	}
	catch (Exception) {
		// The rethrow keeps the original stack trace; any fields written before the failure are
		// already in the writer.
		throw;
	}
}
/// <summary>
/// Fields are read one by one in the order ToBinaryStream wrote them; the count argument is not
/// consulted here.
/// </summary>
public override void ParseBinaryStream(BinaryReader reader, int count) {
	try {
	Globals.UnPack<TU32>(reader , out pid );
	Globals.UnPack<TU32>(reader , out prio );
	Globals.UnPack<TS32>(reader , out queue );
	Globals.UnPack<TS32>(reader , out owned );
	status = CalrivoSerializeRoot.ReadEnum<OseProcessStatus> (reader);
	Globals.UnPack<TStringA>(reader , out name );
	Globals.UnPack<TBool>(reader , out stopped );
	// Reached only after all seven fields were read without error.
	Parsed = ParsedStatus.Complete;
	}
	catch (System.Exception) {
		// Fields unpacked before the failure keep their new values, so the object may mix old and
		// new data; Failed tells the caller not to rely on it.
		Parsed = ParsedStatus.Failed;
		throw;
	}
}

}	// Class
//---------------- Value Type: OseSignalInfo ----------------
[Data]	// For NetSally Change.
public class OseSignalInfo : DeviceValueType	// Brimeto.Types
{
/// <summary>
/// The status is default-constructed, while the other fields get fresh wrappers.
/// </summary>
public OseSignalInfo() {
status = new OseSignalStatus();
number = new TU32();
size = new TS32();
address = new TU32();
}
public OseSignalInfo(OseSignalStatus status, TU32 number, TS32 size, TU32 address)
{
this.status = status;
this.number = number;
this.size = size;
this.address = address;
}

private OseSignalStatus status;

public OseSignalStatus Status
{
get {
return status;
}
set {
status = value;
}
}

private TU32 number;

public TU32 Number
{
get {
return number;
}
set {
number = value;
}
}

private TS32 size;

public TS32 Size
{
get {
return size;
}
set {
size = value;
}
}

private TU32 address;

public TU32 Address
{
get {
return address;
}
set {
address = value;
}
}

public override ushort Type_Id
{
get {
	return TypeId;
}
}

/// <summary>
/// Distinct from the other value types in this file.
/// </summary>
public const ushort TypeId = 12043;
public override int GetHashCode()
{
    return 0;
}
/// <summary>
/// Same comparison scheme as OseProcInfo: exact type first, then status, number, size and address
/// in turn.
/// </summary>
public override bool Equals (object obj) 
{
	if(null == obj)
		return false;
		
	if(obj.GetType() == typeof(OseSignalInfo)) {
		OseSignalInfo sideB = (OseSignalInfo) obj;
		if(!status.Equals(sideB.status)) 
			return false;
		if(!number.Equals(sideB.number)) 
			return false;
		if(!size.Equals(sideB.size)) 
			return false;
		if(!address.Equals(sideB.address)) 
			return false;
		return true;
	}
	return base.Equals (obj);
}
public static bool operator== (OseSignalInfo a, OseSignalInfo b) 
{
	if((object)a == null && (object)b == null)
		return true;
	if((object)a == null)
		return false;
	return (a.Equals(b));
}
public static bool operator!= (OseSignalInfo a, OseSignalInfo b)
{
	return !(a == b);
}
/// <summary>
/// Here the enum comes first on the wire, unlike OseProcInfo where it sits in the middle;
/// ParseBinaryStream mirrors this.
/// </summary>
public override void ToBinaryStream(BinaryWriter writer) {
	try {
	CalrivoSerializeRoot.WriteEnum<OseSignalStatus> (status, writer);
	number.ToBinaryStream(writer);
	size.ToBinaryStream(writer);
	address.ToBinaryStream(writer);
	}
	catch (Exception) {
		throw;
	}
}
public override void ParseBinaryStream(BinaryReader reader, int count) {
	try {
	status = CalrivoSerializeRoot.ReadEnum<OseSignalStatus> (reader);
	Globals.UnPack<TU32>(reader , out number );
	Globals.UnPack<TS32>(reader , out size );
	Globals.UnPack<TU32>(reader , out address );
	// Set only after all four fields were read.
	Parsed = ParsedStatus.Complete;
	}
	catch (System.Exception) {
		Parsed = ParsedStatus.Failed;
		throw;
	}
}

}	// Class
//---------------- Value Type: OneWireData ----------------
[Data]	// For NetSally Change.
public class OneWireData : DeviceValueType	// Brimeto.Types
{
/// <summary>
/// The parsed part is a nested value type with its own serialization, not a wrapper around a
/// primitive.
/// </summary>
public OneWireData() {
id = new TU64();
rawData = new TBlob();
parsedData = new OneWireGenericDataV2();
}
public OneWireData(TU64 id, TBlob rawData, OneWireGenericDataV2 parsedData)
{
this.id = id;
this.rawData = rawData;
this.parsedData = parsedData;
}

private TU64 id;

public TU64 Id
{
get {
return id;
}
set {
id = value;
}
}

private TBlob rawData;

public TBlob RawData
{
get {
return rawData;
}
set {
rawData = value;
}
}

private OneWireGenericDataV2 parsedData;

public OneWireGenericDataV2 ParsedData
{
get {
return parsedData;
}
set {
parsedData = value;
}
}

public override ushort Type_Id
{
get {
	return TypeId;
}
}

/// <summary>
/// Distinct from the other value types in this file.
/// </summary>
public const ushort TypeId = 12044;
public override int GetHashCode()
{
    return 0;
}
/// <summary>
/// Two instances are equal only if id, raw blob and nested parsed data all compare equal through
/// their own Equals methods.
/// </summary>
public override bool Equals (object obj) 
{
	if(null == obj)
		return false;
		
	if(obj.GetType() == typeof(OneWireData)) {
		OneWireData sideB = (OneWireData) obj;
		if(!id.Equals(sideB.id)) 
			return false;
		if(!rawData.Equals(sideB.rawData)) 
			return false;
		if(!parsedData.Equals(sideB.parsedData)) 
			return false;
		return true;
	}
	return base.Equals (obj);
}
public static bool operator== (OneWireData a, OneWireData b) 
{
	if((object)a == null && (object)b == null)
		return true;
	if((object)a == null)
		return false;
	return (a.Equals(b));
}
public static bool operator!= (OneWireData a, OneWireData b)
{
	return !(a == b);
}
/// <summary>
/// Raw bytes go out before the parsed form and each is serialized on its own; nothing here checks
/// that parsedData matches rawData.
/// </summary>
public override void ToBinaryStream(BinaryWriter writer) {
	try {
	id.ToBinaryStream(writer);
	rawData.ToBinaryStream(writer);
	parsedData.ToBinaryStream(writer);
	}
	catch (Exception) {
		throw;
	}
}
public override void ParseBinaryStream(BinaryReader reader, int count) {
	try {
	Globals.UnPack<TU64>(reader , out id );
	Globals.UnPack<TBlob>(reader , out rawData );
	// The nested value type is unpacked with the same generic helper as the primitive wrappers, so
	// it must supply its own parse logic.
	Globals.UnPack<OneWireGenericDataV2>(reader , out parsedData );
	Parsed = ParsedStatus.Complete;
	}
	catch (System.Exception) {
		Parsed = ParsedStatus.Failed;
		throw;
	}
}

}	// Class
//---------------- Event: OneWireScanAndReadStatus_Event ----------------
[DeviceEvent]	// For NetSally Change.
public class OneWireScanAndReadStatus_Event : DeviceEventFromServer<OneWireScanAndReadStatus_Event>	// Brimeto.Types
{
/// <summary>
/// This event carries no fields; only its identity (Func_Id and interface) is meaningful.
/// </summary>
public OneWireScanAndReadStatus_Event() {
}

/// <summary>
/// Func_Id 2 within interface 47.
/// </summary>
public const byte Id = 2;
public override byte Func_Id
{
get { return Id; }
}

/// <summary>
/// The DefaultValue attribute marks false as the default for designer and serialization metadata;
/// the getter itself returns false for every instance.
/// </summary>
[DefaultValue(false)]
public override bool IsInternal
{
get { return false; }
}

public override string Func_Name
{
	get { return "OneWireScanAndReadStatus"; }
}

/// <summary>
/// Interface 47 is shared by every event, request and response in this file.
/// </summary>
public override byte Func_InterfaceId
{
	get { return 47; }
}

/// <summary>
/// Writes nothing, so the payload is zero bytes long.
/// </summary>
public override void ToBinaryStream(BinaryWriter writer) {
	try {
	}
	catch (Exception) {
		throw;
	}
}
/// <summary>
/// Marks the event Complete without reading any bytes from the reader.
/// </summary>
public override void ParseBinaryStream(BinaryReader reader, int count) {
	try {
	Parsed = ParsedStatus.Complete;
	}
	catch (Exception) {
		Parsed = ParsedStatus.Failed;
		throw;
	}
}
}
//---------------- Event: OneWireScanAndReadComplete_Event ----------------
[DeviceEvent]	// For NetSally Change.
public class OneWireScanAndReadComplete_Event : DeviceEventFromServer<OneWireScanAndReadComplete_Event>	// Brimeto.Types
{
/// <summary>
/// No fields; like the status event, this one is identified only by its Id and interface.
/// </summary>
public OneWireScanAndReadComplete_Event() {
}

/// <summary>
/// Func_Id 1, while the status event of the same scan uses 2.
/// </summary>
public const byte Id = 1;
public override byte Func_Id
{
get { return Id; }
}

[DefaultValue(false)]
public override bool IsInternal
{
get { return false; }
}

public override string Func_Name
{
	get { return "OneWireScanAndReadComplete"; }
}

public override byte Func_InterfaceId
{
	get { return 47; }
}

public override void ToBinaryStream(BinaryWriter writer) {
	try {
	}
	catch (Exception) {
		throw;
	}
}
/// <summary>
/// Nothing to read, so Parsed becomes Complete at once.
/// </summary>
public override void ParseBinaryStream(BinaryReader reader, int count) {
	try {
	Parsed = ParsedStatus.Complete;
	}
	catch (Exception) {
		Parsed = ParsedStatus.Failed;
		throw;
	}
}
}
//---------------- Event: FlashTestStatus_Event ----------------
[DeviceEvent]	// For NetSally Change.
public class FlashTestStatus_Event : DeviceEventFromServer<FlashTestStatus_Event>	// Brimeto.Types
{
/// <summary>
/// Starts with an empty text wrapper so serialization works before TestOutput is set.
/// </summary>
public FlashTestStatus_Event() {
testOutput = new TStringA();
}
public FlashTestStatus_Event(TStringA testOutput)
{
this.testOutput = testOutput;
}

private TStringA testOutput;

public TStringA TestOutput
{
get {
return testOutput;
}
set {
testOutput = value;
}
}

/// <summary>
/// Func_Id 3 within interface 47.
/// </summary>
public const byte Id = 3;
public override byte Func_Id
{
get { return Id; }
}

[DefaultValue(false)]
public override bool IsInternal
{
get { return false; }
}

public override string Func_Name
{
	get { return "FlashTestStatus"; }
}

public override byte Func_InterfaceId
{
	get { return 47; }
}

/// <summary>
/// The single string field is the whole payload.
/// </summary>
public override void ToBinaryStream(BinaryWriter writer) {
	try {
	testOutput.ToBinaryStream(writer);
	}
	catch (Exception) {
		throw;
	}
}
public override void ParseBinaryStream(BinaryReader reader, int count) {
	try {
	Globals.UnPack<TStringA>(reader , out testOutput );
	Parsed = ParsedStatus.Complete;
	}
	catch (Exception) {
		Parsed = ParsedStatus.Failed;
		throw;
	}
}
}
//---------------- Event: FlashTestFinished_Event ----------------
[DeviceEvent]	// For NetSally Change.
public class FlashTestFinished_Event : DeviceEventFromServer<FlashTestFinished_Event>	// Brimeto.Types
{
/// <summary>
/// Both fields start as fresh wrappers, so a default instance serializes a default flag and text.
/// </summary>
public FlashTestFinished_Event() {
successful = new TBool();
resultText = new TStringA();
}
public FlashTestFinished_Event(TBool successful, TStringA resultText)
{
this.successful = successful;
this.resultText = resultText;
}

private TBool successful;

public TBool Successful
{
get {
return successful;
}
set {
successful = value;
}
}

private TStringA resultText;

public TStringA ResultText
{
get {
return resultText;
}
set {
resultText = value;
}
}

/// <summary>
/// Func_Id 4 within interface 47.
/// </summary>
public const byte Id = 4;
public override byte Func_Id
{
get { return Id; }
}

[DefaultValue(false)]
public override bool IsInternal
{
get { return false; }
}

public override string Func_Name
{
	get { return "FlashTestFinished"; }
}

public override byte Func_InterfaceId
{
	get { return 47; }
}

/// <summary>
/// The flag is written before the text; ParseBinaryStream reads them in the same order.
/// </summary>
public override void ToBinaryStream(BinaryWriter writer) {
	try {
	successful.ToBinaryStream(writer);
	resultText.ToBinaryStream(writer);
	}
	catch (Exception) {
		throw;
	}
}
public override void ParseBinaryStream(BinaryReader reader, int count) {
	try {
	Globals.UnPack<TBool>(reader , out successful );
	Globals.UnPack<TStringA>(reader , out resultText );
	Parsed = ParsedStatus.Complete;
	}
	catch (Exception) {
		Parsed = ParsedStatus.Failed;
		throw;
	}
}
}
//---------------- Event: TraceTest_Event ----------------
[DeviceEvent]	// For NetSally Change.
public class TraceTest_Event : DeviceEventFromServer<TraceTest_Event>	// Brimeto.Types
{
/// <summary>
/// The mask starts as a default-constructed wrapper.
/// </summary>
public TraceTest_Event() {
mask = new TU32();
}
public TraceTest_Event(TU32 mask)
{
this.mask = mask;
}

private TU32 mask;

public TU32 Mask
{
get {
return mask;
}
set {
mask = value;
}
}

/// <summary>
/// Func_Id 32 within interface 47.
/// </summary>
public const byte Id = 32;
public override byte Func_Id
{
get { return Id; }
}

[DefaultValue(false)]
public override bool IsInternal
{
get { return false; }
}

public override string Func_Name
{
	get { return "TraceTest"; }
}

public override byte Func_InterfaceId
{
	get { return 47; }
}

public override void ToBinaryStream(BinaryWriter writer) {
	try {
	mask.ToBinaryStream(writer);
	}
	catch (Exception) {
		throw;
	}
}
/// <summary>
/// Reads the single mask field, then marks the event Complete.
/// </summary>
public override void ParseBinaryStream(BinaryReader reader, int count) {
	try {
	Globals.UnPack<TU32>(reader , out mask );
	Parsed = ParsedStatus.Complete;
	}
	catch (Exception) {
		Parsed = ParsedStatus.Failed;
		throw;
	}
}
}
//---------------- Request: OneWireScanAndRead_Request ----------------
[Request]	// For NetSally Change.
public class OneWireScanAndRead_Request : DeviceRequest<OneWireScanAndRead_Request>	// Brimeto.Types
{
/// <summary>
/// Both parameters start as default-constructed wrappers until the caller sets them.
/// </summary>
public OneWireScanAndRead_Request() {
loops = new TU32();
tRec0 = new TU8();
}
public OneWireScanAndRead_Request(TU32 loops, TU8 tRec0)
{
this.loops = loops;
this.tRec0 = tRec0;
}

private TU32 loops;

public TU32 Loops
{
get {
return loops;
}
set {
loops = value;
}
}

private TU8 tRec0;

public TU8 TRec0
{
get {
return tRec0;
}
set {
tRec0 = value;
}
}

/// <summary>
/// Same Id as OneWireScanAndRead_Response, so a request and its reply share Func_Id 1 and the name
/// OneWireScanAndRead.
/// </summary>
public const byte Id = 1;
[DefaultValue(false)]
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
	get { return "OneWireScanAndRead"; }
}

public override byte Func_InterfaceId
{
	get { return 47; }
}

/// <summary>
/// A new TU16 holding 0 is built on each read of the property.
/// </summary>
public override TU16 DefaultTimeOut
{
	get { return new TU16(0); }
}

/// <summary>
/// Loops is written before tRec0; the reader depends on that order.
/// </summary>
public override void ToBinaryStream(BinaryWriter writer) {
	try {
	loops.ToBinaryStream(writer);
	tRec0.ToBinaryStream(writer);
	}
	catch (Exception) {
		throw;
	}
}
public override void ParseBinaryStream(BinaryReader reader, int count) {
	try {
	Globals.UnPack<TU32>(reader , out loops );
	Globals.UnPack<TU8>(reader , out tRec0 );
	Parsed = ParsedStatus.Complete;
	}
	catch (Exception) {
		Parsed = ParsedStatus.Failed;
		throw;
	}
}
}
//---------------- Response: OneWireScanAndRead_Response ----------------
[Response]	// For NetSally Change.
public class OneWireScanAndRead_Response : DeviceResponse<OneWireScanAndRead_Response>	// Brimeto.Types
{
/// <summary>
/// The reply to this request has no fields, so its payload is empty in both directions.
/// </summary>
public OneWireScanAndRead_Response() {
}

public const byte Id = 1;
[DefaultValue(false)]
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
	get { return "OneWireScanAndRead"; }
}

public override byte Func_InterfaceId
{
	get { return 47; }
}

public override TU16 DefaultTimeOut
{
	get { return new TU16(0); }
}

public override void ToBinaryStream(BinaryWriter writer) {
	try {
	}
	catch (Exception) {
		throw;
	}
}
public override void ParseBinaryStream(BinaryReader reader, int count) {
	try {
	Parsed = ParsedStatus.Complete;
	}
	catch (Exception) {
		Parsed = ParsedStatus.Failed;
		throw;
	}
}
}
//---------------- Request: OneWireScanBus_Request ----------------
[Request]	// For NetSally Change.
public class OneWireScanBus_Request : DeviceRequest<OneWireScanBus_Request>	// Brimeto.Types
{
/// <summary>
/// A request with no parameters; only Func_Id 2 and the interface identify it.
/// </summary>
public OneWireScanBus_Request() {
}

public const byte Id = 2;
[DefaultValue(false)]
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
	get { return "OneWireScanBus"; }
}

public override byte Func_InterfaceId
{
	get { return 47; }
}

public override TU16 DefaultTimeOut
{
	get { return new TU16(0); }
}

public override void ToBinaryStream(BinaryWriter writer) {
	try {
	}
	catch (Exception) {
		throw;
	}
}
public override void ParseBinaryStream(BinaryReader reader, int count) {
	try {
	Parsed = ParsedStatus.Complete;
	}
	catch (Exception) {
		Parsed = ParsedStatus.Failed;
		throw;
	}
}
}
//---------------- Response: OneWireScanBus_Response ----------------
[Response]	// For NetSally Change.
public class OneWireScanBus_Response : DeviceResponse<OneWireScanBus_Response>	// Brimeto.Types
{
/// <summary>
/// Starts with an empty array so serialization works before IdArray is set.
/// </summary>
public OneWireScanBus_Response() {
idArray = new TArray<OneWireId>();
}
public OneWireScanBus_Response(TArray<OneWireId> idArray)
{
this.idArray = idArray;
}

private TArray<OneWireId> idArray;

/// <summary>
/// Exposes the wrapper as a plain OneWireId array; both the getter and the setter depend on
/// conversions defined on TArray in Brimeto.Types.
/// </summary>
public OneWireId[] IdArray
{
get {
return idArray;
}
set {
idArray = value;
}
}

public const byte Id = 2;
[DefaultValue(false)]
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
	get { return "OneWireScanBus"; }
}

public override byte Func_InterfaceId
{
	get { return 47; }
}

public override TU16 DefaultTimeOut
{
	get { return new TU16(0); }
}

public override void ToBinaryStream(BinaryWriter writer) {
	try {
	// The array wrapper writes its own content, including however it records the element count.
	idArray.ToBinaryStream(writer);
	}
	catch (Exception) {
		throw;
	}
}
public override void ParseBinaryStream(BinaryReader reader, int count) {
	try {
	// The generic helper unpacks the whole array, each element parsed as a OneWireId.
	Globals.UnPack<TArray<OneWireId>>(reader , out idArray );
	Parsed = ParsedStatus.Complete;
	}
	catch (Exception) {
		Parsed = ParsedStatus.Failed;
		throw;
	}
}
}
//---------------- Request: OneWireReadMemory_Request ----------------
[Request]	// For NetSally Change.
public class OneWireReadMemory_Request : DeviceRequest<OneWireReadMemory_Request>	// Brimeto.Types
{
/// <summary>
/// Each parameter gets a fresh wrapper, so a default request serializes a default id, address and
/// length.
/// </summary>
public OneWireReadMemory_Request() {
owId = new OneWireId();
address = new TU16();
length = new TU8();
}
public OneWireReadMemory_Request(OneWireId owId, TU16 address, TU8 length)
{
this.owId = owId;
this.address = address;
this.length = length;
}

private OneWireId owId;

public OneWireId OwId
{
get {
return owId;
}
set {
owId = value;
}
}

private TU16 address;

public TU16 Address
{
get {
return address;
}
set {
address = value;
}
}

private TU8 length;

public TU8 Length
{
get {
return length;
}
set {
length = value;
}
}

/// <summary>
/// Func_Id 3 is shared with OneWireReadMemory_Response.
/// </summary>
public const byte Id = 3;
[DefaultValue(false)]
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
	get { return "OneWireReadMemory"; }
}

public override byte Func_InterfaceId
{
	get { return 47; }
}

public override TU16 DefaultTimeOut
{
	get { return new TU16(0); }
}

/// <summary>
/// Written as id, then address, then length; ParseBinaryStream mirrors this order.
/// </summary>
public override void ToBinaryStream(BinaryWriter writer) {
	try {
	owId.ToBinaryStream(writer);
	address.ToBinaryStream(writer);
	length.ToBinaryStream(writer);
	}
	catch (Exception) {
		throw;
	}
}
public override void ParseBinaryStream(BinaryReader reader, int count) {
	try {
	Globals.UnPack<OneWireId>(reader , out owId );
	Globals.UnPack<TU16>(reader , out address );
	Globals.UnPack<TU8>(reader , out length );
	Parsed = ParsedStatus.Complete;
	}
	catch (Exception) {
		Parsed = ParsedStatus.Failed;
		throw;
	}
}
}
//---------------- Response: OneWireReadMemory_Response ----------------
[Response]	// For NetSally Change.
public class OneWireReadMemory_Response : DeviceResponse<OneWireReadMemory_Response>	// Brimeto.Types
{
/// <summary>
/// Starts with an empty byte array until the parsed or assigned data replaces it.
/// </summary>
public OneWireReadMemory_Response() {
data = new TArray<TU8>();
}
public OneWireReadMemory_Response(TArray<TU8> data)
{
this.data = data;
}

private TArray<TU8> data;

/// <summary>
/// Same array conversion as IdArray in OneWireScanBus_Response.
/// </summary>
public TU8[] Data
{
get {
return data;
}
set {
data = value;
}
}

public const byte Id = 3;
[DefaultValue(false)]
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
	get { return "OneWireReadMemory"; }
}

public override byte Func_InterfaceId
{
	get { return 47; }
}

public override TU16 DefaultTimeOut
{
	get { return new TU16(0); }
}

public override void ToBinaryStream(BinaryWriter writer) {
	try {
	data.ToBinaryStream(writer);
	}
	catch (Exception) {
		throw;
	}
}
public override void ParseBinaryStream(BinaryReader reader, int count) {
	try {
	// The array wrapper reads back whatever element count it wrote during serialization.
	Globals.UnPack<TArray<TU8>>(reader , out data );
	Parsed = ParsedStatus.Complete;
	}
	catch (Exception) {
		Parsed = ParsedStatus.Failed;
		throw;
	}
}
}
//---------------- Request: OneWireReadSwitch_Request ----------------
[Request]	// For NetSally Change.
public class OneWireReadSwitch_Request : DeviceRequest<OneWireReadSwitch_Request>	// Brimeto.Types
{
/// <summary>
/// The only parameter is the OneWire id, created as a fresh default instance.
/// </summary>
public OneWireReadSwitch_Request() {
owId = new OneWireId();
}
public OneWireReadSwitch_Request(OneWireId owId)
{
this.owId = owId;
}

private OneWireId owId;

public OneWireId OwId
{
get {
return owId;
}
set {
owId = value;
}
}

/// <summary>
/// Func_Id 4 within interface 47.
/// </summary>
public const byte Id = 4;
[DefaultValue(false)]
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
	get { return "OneWireReadSwitch"; }
}

public override byte Func_InterfaceId
{
	get { return 47; }
}

public override TU16 DefaultTimeOut
{
	get { return new TU16(0); }
}

public override void ToBinaryStream(BinaryWriter writer) {
	try {
	// The id is the whole payload; ParseBinaryStream reads it back through the same generic
	// helper.
	owId.ToBinaryStream(writer);
	}
	catch (Exception) {
		throw;
	}
}
public override void ParseBinaryStream(BinaryReader reader, int count) {
	try {
	Globals.UnPack<OneWireId>(reader , out owId );
	Parsed = ParsedStatus.Complete;
	}
	catch (Exception) {
		Parsed = ParsedStatus.Failed;
		throw;
	}
}
}
}	// Namespace
