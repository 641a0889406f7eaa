/*
 * Defines the messages of one device interface, every class reporting Func_InterfaceId 44. There
 * are two server-sent events that carry sample data, Get/Set or action request and response pairs
 * for a closed-position value and for three power states, and a request for a range of samples.
 * Each class writes its payload with ToBinaryStream and reads it back with ParseBinaryStream in
 * the same field order, so the two methods of a class must change together. Parsing sets the
 * inherited Parsed status to Complete only after every field is read, or to Failed before
 * rethrowing.
 */
namespace Brimeto.Sally.EdmService
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;

    // events
    [DeviceEvent]
    public class SampleData_Event : DeviceEventFromServer<SampleData_Event>
    {
        /// <summary>
        /// Event pushing an averaging factor together with a block of samples. Its Func_Id 10 is
        /// also used by CollectSamples_Request, so an Id value is only distinct among messages of
        /// the same kind in this file.
        /// </summary>
        public const byte Id = 10;

        /// <summary>
        /// Written first on the wire, ahead of the sample array; both fields are wrapper types that
        /// serialize themselves.
        /// </summary>
        private TU32 averageFactor;
        private TArray<SampleData> sample;

        /// <summary>
        /// Starts with non-null, freshly built wrappers so the instance can be serialized or filled
        /// by ParseBinaryStream without further setup.
        /// </summary>
        public SampleData_Event ()
        {
            this.averageFactor = new TU32 ();
            this.sample = new TArray<SampleData> ();
        }

        /// <summary>
        /// Stores the given wrappers as they are; no null check is made, and ToBinaryStream later
        /// calls methods on both fields.
        /// </summary>
        public SampleData_Event (TU32 averageFactor, TArray<SampleData> sample)
        {
            this.averageFactor = averageFactor;
            this.sample = sample;
        }

        public TU32 AverageFactor
        {
            get { return averageFactor; }
            set { averageFactor = value; }
        }

        /// <summary>
        /// Converts in both directions with casts defined by TArray, so callers see a plain
        /// SampleData array while the field keeps the wrapper whose ToBinaryStream writes it.
        /// </summary>
        public SampleData[] Sample
        {
            get { return (SampleData[])sample; }
            set { sample = (TArray<SampleData>) value; }
        }

        /// <summary>
        /// Returns the class's own Id constant, so the instance value and the constant used
        /// elsewhere cannot drift apart.
        /// </summary>
        public override byte Func_Id
        {
            get { return Id; }
        }

       /// <summary>
       /// IsInternal is false for every message in this file; the DefaultValue attribute matches
       /// the value returned.
       /// </summary>
       [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// The name drops the _Event suffix of the class name.
        /// </summary>
        public override String Func_Name
        {
            get
            {
                return "SampleData";
            }
        }

        /// <summary>
        /// Every class in this file returns 44 here, so a change to one class's interface number
        /// would set it apart from the rest.
        /// </summary>
        public override byte Func_InterfaceId
        {
            get
            {
                return 44;
            }
        }
        /// <summary>
        /// Writes averageFactor and then the sample array; ParseBinaryStream reads in that same
        /// order, so reordering either method alone would misalign every field after the first. The
        /// catch only rethrows, so writer exceptions reach the caller unchanged.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try {
                this.averageFactor.ToBinaryStream(writer);
                    sample.ToBinaryStream(writer);
            }
            catch (Exception) {
                throw;
            }
        }
        
        /// <summary>
        /// Reads averageFactor and then sample through Globals.UnPack, which assigns each field
        /// through its out parameter. If the sample read throws, averageFactor already holds the
        /// newly read value, so an instance marked Failed can mix new and old fields.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try {
                Globals.UnPack(reader, out averageFactor);
                Globals.UnPack(reader, out sample);
                // Reached only after both reads have returned, so Complete means the whole payload
                // was consumed.
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                // The status is recorded before the bare throw, which rethrows the same exception
                // with its original stack trace.
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Event carrying only a list of time-stamped samples. Its Func_Id 1 is also used by the
    /// GwMaxClosedPositionGet request and response, again separated only by message kind.
    /// </summary>
    [DeviceEvent]
    public class SampleDataTimeShifted_Event : DeviceEventFromServer<SampleDataTimeShifted_Event>
    {
        public const byte Id = 1;

        /// <summary>
        /// The only payload field; the whole event body is this array.
        /// </summary>
        private TArray<SampleTimeStamped> samples;

        /// <summary>
        /// Gives an empty, non-null array so a default instance serializes as an empty list instead
        /// of failing.
        /// </summary>
        public SampleDataTimeShifted_Event ()
        {
            this.samples = new TArray<SampleTimeStamped> ();
        }

        /// <summary>
        /// Keeps the passed array wrapper without copying or checking it.
        /// </summary>
        public SampleDataTimeShifted_Event (TArray<SampleTimeStamped> samples)
        {
            this.samples = samples;
        }

        /// <summary>
        /// Same cast-based bridge as SampleData_Event.Sample: callers use a plain array, the field
        /// keeps the TArray wrapper.
        /// </summary>
        public SampleTimeStamped[] Samples
        {
            get { return (SampleTimeStamped[])samples; }
            set { samples = (TArray<SampleTimeStamped>) value; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

       /// <summary>
       /// As in every class here, the message is not internal.
       /// </summary>
       [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override String Func_Name
        {
            get
            {
                return "SampleDataTimeShifted";
            }
        }

        /// <summary>
        /// Shares interface 44 with the other events and requests in this file.
        /// </summary>
        public override byte Func_InterfaceId
        {
            get
            {
                return 44;
            }
        }
        /// <summary>
        /// The payload is the sample array alone, so its own encoding decides the full body layout.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try {
                samples.ToBinaryStream(writer);
            }
            catch (Exception) {
                throw;
            }
        }
        
        /// <summary>
        /// One field, so Complete is set as soon as the array has been unpacked.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try {
                Globals.UnPack(reader, out samples);
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                // Failed is set before rethrowing, so callers that catch the exception can still
                // inspect Parsed.
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    //	requests
    [Request]
    public class GwMaxClosedPositionGet_Request : DeviceRequest<GwMaxClosedPositionGet_Request>
    {
        /// <summary>
        /// Request with no payload asking for the maximum closed position; its reply is
        /// GwMaxClosedPositionGet_Response with the same Id and name.
        /// </summary>
        public const byte Id = 1;

        /// <summary>
        /// Nothing to initialise, since the request carries no fields.
        /// </summary>
        public GwMaxClosedPositionGet_Request ()
        {
        }

       /// <summary>
       /// Not internal, matching every other message in this file.
       /// </summary>
       [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override String Func_Name
        {
            get
            {
                return "GwMaxClosedPositionGet";
            }
        }

        /// <summary>
        /// Interface 44, like every other message in this file.
        /// </summary>
        public override byte Func_InterfaceId
        {
            get
            {
                return 44;
            }
        }

        /// <summary>
        /// Every request and response in this file returns 0 here; the events do not override
        /// DefaultTimeOut. How 0 is treated is decided by the base class.
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            get { return 0; }
        }
        /// <summary>
        /// Writes nothing, so the request body is empty.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try {
            }
            catch (Exception) {
                throw;
            }
        }
        
        /// <summary>
        /// Reads nothing from the reader and marks the message Complete at once; the catch branch
        /// can only run if setting Parsed throws.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try {
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Reply to GwMaxClosedPositionGet_Request; its whole payload is the single TU32 value.
    /// </summary>
    [Response]
    public class GwMaxClosedPositionGet_Response : DeviceResponse<GwMaxClosedPositionGet_Response>
    {
        public const byte Id = 1;

        /// <summary>
        /// Holds the returned maximum closed position.
        /// </summary>
        private TU32 maxClosed;

        /// <summary>
        /// A fresh TU32 keeps ToBinaryStream usable before any value has been set or parsed.
        /// </summary>
        public GwMaxClosedPositionGet_Response ()
        {
            this.maxClosed = new TU32 ();
        }

        /// <summary>
        /// Stores the given wrapper without copying; no null check is made.
        /// </summary>
        public GwMaxClosedPositionGet_Response (TU32 maxClosed)
        {
            this.maxClosed = maxClosed;
        }

        public TU32 MaxClosed
        {
            get { return maxClosed; }
            set { maxClosed = value; }
        }

       /// <summary>
       /// Not internal, like every message in this file.
       /// </summary>
       [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override String Func_Name
        {
            get
            {
                return "GwMaxClosedPositionGet";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 44;
            }
        }

        /// <summary>
        /// Same 0 as every request and response in this file.
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            get { return 0; }
        }
        /// <summary>
        /// The body is the one TU32, written through its own ToBinaryStream.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try {
                this.maxClosed.ToBinaryStream(writer);
            }
            catch (Exception) {
                throw;
            }
        }
        
        /// <summary>
        /// Unpacks the single TU32 and then records success; a failed read leaves Parsed at Failed.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try {
                Globals.UnPack(reader, out maxClosed);
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Request with no payload for the force-to-maximum-closed action; GwForceMaxClosed_Response
    /// with Id 2 answers it.
    /// </summary>
    [Request]
    public class GwForceMaxClosed_Request : DeviceRequest<GwForceMaxClosed_Request>
    {
        public const byte Id = 2;

        /// <summary>
        /// Empty constructor, as the request carries no fields.
        /// </summary>
        public GwForceMaxClosed_Request ()
        {
        }

       [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override String Func_Name
        {
            get
            {
                return "GwForceMaxClosed";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 44;
            }
        }

        /// <summary>
        /// Same 0 as every request and response in this file.
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            get { return 0; }
        }
        /// <summary>
        /// Nothing is written, so this request's body is empty.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try {
            }
            catch (Exception) {
                throw;
            }
        }
        
        /// <summary>
        /// Nothing is read before the status is set to Complete.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try {
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Reply to GwForceMaxClosed_Request; it carries no data either.
    /// </summary>
    [Response]
    public class GwForceMaxClosed_Response : DeviceResponse<GwForceMaxClosed_Response>
    {
        /// <summary>
        /// Shares Id 2 with its request, the same pairing used by every request and response here.
        /// </summary>
        public const byte Id = 2;

        public GwForceMaxClosed_Response ()
        {
        }

       [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override String Func_Name
        {
            get
            {
                return "GwForceMaxClosed";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 44;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get { return 0; }
        }
        /// <summary>
        /// Empty body in both directions for this pair.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try {
            }
            catch (Exception) {
                throw;
            }
        }
        
        /// <summary>
        /// Marks Complete without reading any bytes.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try {
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Request with no payload for the force-to-maximum-open action; answered by
    /// GwForceMaxOpen_Response with Id 3.
    /// </summary>
    [Request]
    public class GwForceMaxOpen_Request : DeviceRequest<GwForceMaxOpen_Request>
    {
        public const byte Id = 3;

        public GwForceMaxOpen_Request ()
        {
        }

       [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override String Func_Name
        {
            get
            {
                return "GwForceMaxOpen";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 44;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get { return 0; }
        }
        /// <summary>
        /// No payload is written.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try {
            }
            catch (Exception) {
                throw;
            }
        }
        
        /// <summary>
        /// No bytes are read before Complete is set.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try {
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Empty reply to GwForceMaxOpen_Request.
    /// </summary>
    [Response]
    public class GwForceMaxOpen_Response : DeviceResponse<GwForceMaxOpen_Response>
    {
        public const byte Id = 3;

        public GwForceMaxOpen_Response ()
        {
        }

       [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override String Func_Name
        {
            get
            {
                return "GwForceMaxOpen";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 44;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get { return 0; }
        }
        /// <summary>
        /// Empty body, matching the request.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try {
            }
            catch (Exception) {
                throw;
            }
        }
        
        /// <summary>
        /// Nothing is parsed before Complete is set.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try {
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Carries a single SrxPowerState value, written through CalrivoSerializeRoot's enum helpers so
    /// both sides use the same encoding.
    /// </summary>
    [Request]
    public class SrxPowerStateSet_Request : DeviceRequest<SrxPowerStateSet_Request>
    {
        /// <summary>
        /// Id 4 is shared with SrxPowerStateSet_Response.
        /// </summary>
        public const byte Id = 4;

        /// <summary>
        /// The only payload field of this request.
        /// </summary>
        private SrxPowerState state;

        public SrxPowerStateSet_Request ()
        {
            // A request built without arguments sends Off unless State is assigned before
            // serialization.
            this.state = SrxPowerState.Off;
        }

        /// <summary>
        /// Takes the desired state directly; enum values need no wrapper or null handling.
        /// </summary>
        public SrxPowerStateSet_Request (SrxPowerState state)
        {
            this.state = state;
        }

        public SrxPowerState State
        {
            get { return state; }
            set { state = value; }
        }

       [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override String Func_Name
        {
            get
            {
                return "SrxPowerStateSet";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 44;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get { return 0; }
        }
        /// <summary>
        /// The type argument must match the one given to ReadEnum in ParseBinaryStream, or the two
        /// sides would read and write different encodings.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try {
                CalrivoSerializeRoot.WriteEnum<SrxPowerState>(state, writer);
            }
            catch (Exception) {
                throw;
            }
        }
        
        /// <summary>
        /// Reads one enum value and casts the result back to SrxPowerState before storing it; on
        /// failure state keeps its earlier value, since the assignment does not run.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try {
                state = (SrxPowerState) CalrivoSerializeRoot.ReadEnum<SrxPowerState>(reader);
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Reply to SrxPowerStateSet_Request with no payload.
    /// </summary>
    [Response]
    public class SrxPowerStateSet_Response : DeviceResponse<SrxPowerStateSet_Response>
    {
        /// <summary>
        /// Paired with its request by the shared Id 4.
        /// </summary>
        public const byte Id = 4;

        public SrxPowerStateSet_Response ()
        {
        }

       [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override String Func_Name
        {
            get
            {
                return "SrxPowerStateSet";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 44;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get { return 0; }
        }
        /// <summary>
        /// Empty body, so nothing follows the message header for this reply.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try {
            }
            catch (Exception) {
                throw;
            }
        }
        
        /// <summary>
        /// No bytes are read before Complete is set.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try {
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Request with no payload for the current SRX power state; the state comes back in
    /// SrxPowerStateGet_Response.
    /// </summary>
    [Request]
    public class SrxPowerStateGet_Request : DeviceRequest<SrxPowerStateGet_Request>
    {
        public const byte Id = 5;

        public SrxPowerStateGet_Request ()
        {
        }

       [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override String Func_Name
        {
            get
            {
                return "SrxPowerStateGet";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 44;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get { return 0; }
        }
        /// <summary>
        /// Empty body.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try {
            }
            catch (Exception) {
                throw;
            }
        }
        
        /// <summary>
        /// Nothing to read, so Complete is set straight away.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try {
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Reply carrying the SRX power state, encoded the same way as the Set request's payload.
    /// </summary>
    [Response]
    public class SrxPowerStateGet_Response : DeviceResponse<SrxPowerStateGet_Response>
    {
        public const byte Id = 5;

        /// <summary>
        /// Filled by ParseBinaryStream from the reply body.
        /// </summary>
        private SrxPowerState state;

        public SrxPowerStateGet_Response ()
        {
            // Starts at Off, the same default the Set request uses.
            this.state = SrxPowerState.Off;
        }

        public SrxPowerStateGet_Response (SrxPowerState state)
        {
            this.state = state;
        }

        public SrxPowerState State
        {
            get { return state; }
            set { state = value; }
        }

       [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override String Func_Name
        {
            get
            {
                return "SrxPowerStateGet";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 44;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get { return 0; }
        }
        /// <summary>
        /// WriteEnum here and ReadEnum below use the same type argument, which keeps both
        /// directions in step.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try {
                CalrivoSerializeRoot.WriteEnum<SrxPowerState>(state, writer);
            }
            catch (Exception) {
                throw;
            }
        }
        
        /// <summary>
        /// As with the Set request, the assignment happens only if ReadEnum returns, so a failed
        /// read leaves the previous state in place.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try {
                state = (SrxPowerState) CalrivoSerializeRoot.ReadEnum<SrxPowerState>(reader);
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Request setting the RFE power state, Id 6, one enum field encoded with CalrivoSerializeRoot.
    /// </summary>
    [Request]
    public class RfePowerStateSet_Request : DeviceRequest<RfePowerStateSet_Request>
    {
        public const byte Id = 6;

        /// <summary>
        /// Sole payload field.
        /// </summary>
        private RfePowerState state;

        public RfePowerStateSet_Request ()
        {
            // Unlike the Srx and Fat messages, which default to Off, a default-built request here
            // holds RfePowerState.Invalid, and that value is what gets serialized unless State is
            // set first.
            this.state = RfePowerState.Invalid;
        }

        public RfePowerStateSet_Request (RfePowerState state)
        {
            this.state = state;
        }

        public RfePowerState State
        {
            get { return state; }
            set { state = value; }
        }

       [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override String Func_Name
        {
            get
            {
                return "RfePowerStateSet";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 44;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get { return 0; }
        }
        /// <summary>
        /// Same enum helper and type argument as ParseBinaryStream.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try {
                CalrivoSerializeRoot.WriteEnum<RfePowerState>(state, writer);
            }
            catch (Exception) {
                throw;
            }
        }
        
        /// <summary>
        /// Reads the RFE state and casts it back; Complete follows only if the read returns.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try {
                state = (RfePowerState) CalrivoSerializeRoot.ReadEnum<RfePowerState>(reader);
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Empty reply to RfePowerStateSet_Request, matched by Id 6.
    /// </summary>
    [Response]
    public class RfePowerStateSet_Response : DeviceResponse<RfePowerStateSet_Response>
    {
        public const byte Id = 6;

        public RfePowerStateSet_Response ()
        {
        }

       [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override String Func_Name
        {
            get
            {
                return "RfePowerStateSet";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 44;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get { return 0; }
        }
        /// <summary>
        /// No payload.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try {
            }
            catch (Exception) {
                throw;
            }
        }
        
        /// <summary>
        /// Nothing read before Complete is set.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try {
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Request with no payload for the current RFE power state; answered by
    /// RfePowerStateGet_Response, Id 7.
    /// </summary>
    [Request]
    public class RfePowerStateGet_Request : DeviceRequest<RfePowerStateGet_Request>
    {
        public const byte Id = 7;

        public RfePowerStateGet_Request ()
        {
        }

       [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override String Func_Name
        {
            get
            {
                return "RfePowerStateGet";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 44;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get { return 0; }
        }
        /// <summary>
        /// Empty body.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try {
            }
            catch (Exception) {
                throw;
            }
        }
        
        /// <summary>
        /// Nothing to read.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try {
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Reply carrying the RFE power state.
    /// </summary>
    [Response]
    public class RfePowerStateGet_Response : DeviceResponse<RfePowerStateGet_Response>
    {
        public const byte Id = 7;

        private RfePowerState state;

        public RfePowerStateGet_Response ()
        {
            // Defaults to Invalid, the same default as the Set request, so a reply built but never
            // parsed reports Invalid.
            this.state = RfePowerState.Invalid;
        }

        public RfePowerStateGet_Response (RfePowerState state)
        {
            this.state = state;
        }

        public RfePowerState State
        {
            get { return state; }
            set { state = value; }
        }

       [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override String Func_Name
        {
            get
            {
                return "RfePowerStateGet";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 44;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get { return 0; }
        }
        /// <summary>
        /// Encoded with the same helper and type argument as the Set request's payload.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try {
                CalrivoSerializeRoot.WriteEnum<RfePowerState>(state, writer);
            }
            catch (Exception) {
                throw;
            }
        }
        
        /// <summary>
        /// The cast restores the RfePowerState type; a failed read leaves Parsed at Failed and
        /// state unchanged.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try {
                state = (RfePowerState) CalrivoSerializeRoot.ReadEnum<RfePowerState>(reader);
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Request setting the FAT power state, Id 8; like the Srx request its default state is Off.
    /// </summary>
    [Request]
    public class FatPowerStateSet_Request : DeviceRequest<FatPowerStateSet_Request>
    {
        public const byte Id = 8;

        /// <summary>
        /// Sole payload field.
        /// </summary>
        private FatPowerState state;

        public FatPowerStateSet_Request ()
        {
            // Default sent when State is never assigned.
            this.state = FatPowerState.Off;
        }

        /// <summary>
        /// Stores the state value as given.
        /// </summary>
        public FatPowerStateSet_Request (FatPowerState state)
        {
            this.state = state;
        }

        public FatPowerState State
        {
            get { return state; }
            set { state = value; }
        }

       [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override String Func_Name
        {
            get
            {
                return "FatPowerStateSet";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 44;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get { return 0; }
        }
        /// <summary>
        /// The encoding comes from CalrivoSerializeRoot.WriteEnum. The matching parse uses ReadEnum
        /// with the same type argument.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try {
                CalrivoSerializeRoot.WriteEnum<FatPowerState>(state, writer);
            }
            catch (Exception) {
                throw;
            }
        }
        
        /// <summary>
        /// Reads the FAT state back with ReadEnum and the same type argument as the writer, then
        /// marks Complete.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try {
                state = (FatPowerState) CalrivoSerializeRoot.ReadEnum<FatPowerState>(reader);
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Empty reply to FatPowerStateSet_Request, matched by Id 8.
    /// </summary>
    [Response]
    public class FatPowerStateSet_Response : DeviceResponse<FatPowerStateSet_Response>
    {
        public const byte Id = 8;

        public FatPowerStateSet_Response ()
        {
        }

       [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override String Func_Name
        {
            get
            {
                return "FatPowerStateSet";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 44;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get { return 0; }
        }
        /// <summary>
        /// No payload.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try {
            }
            catch (Exception) {
                throw;
            }
        }
        
        /// <summary>
        /// Nothing read before Complete is set.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try {
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Request with no payload for the current FAT power state; the reply is
    /// FatPowerStateGet_Response, Id 9.
    /// </summary>
    [Request]
    public class FatPowerStateGet_Request : DeviceRequest<FatPowerStateGet_Request>
    {
        public const byte Id = 9;

        public FatPowerStateGet_Request ()
        {
        }

       [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override String Func_Name
        {
            get
            {
                return "FatPowerStateGet";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 44;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get { return 0; }
        }
        /// <summary>
        /// Empty body.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try {
            }
            catch (Exception) {
                throw;
            }
        }
        
        /// <summary>
        /// Nothing to read.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try {
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Reply carrying the FAT power state.
    /// </summary>
    [Response]
    public class FatPowerStateGet_Response : DeviceResponse<FatPowerStateGet_Response>
    {
        public const byte Id = 9;

        private FatPowerState state;

        public FatPowerStateGet_Response ()
        {
            // Off by default, matching the Set request.
            this.state = FatPowerState.Off;
        }

        public FatPowerStateGet_Response (FatPowerState state)
        {
            this.state = state;
        }

        public FatPowerState State
        {
            get { return state; }
            set { state = value; }
        }

       [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override String Func_Name
        {
            get
            {
                return "FatPowerStateGet";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 44;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get { return 0; }
        }
        /// <summary>
        /// Same encoding helper and type argument as FatPowerStateSet_Request.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try {
                CalrivoSerializeRoot.WriteEnum<FatPowerState>(state, writer);
            }
            catch (Exception) {
                throw;
            }
        }
        
        /// <summary>
        /// The cast restores the FatPowerState type; Complete is set only after the read returns.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try {
                state = (FatPowerState) CalrivoSerializeRoot.ReadEnum<FatPowerState>(reader);
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Request carrying three TU32 values, a start and stop sample and an averaging factor; its Id
    /// 10 matches SampleData_Event's Id, separated only by message kind.
    /// </summary>
    [Request]
    public class CollectSamples_Request : DeviceRequest<CollectSamples_Request>
    {
        public const byte Id = 10;

        /// <summary>
        /// Written first on the wire.
        /// </summary>
        private TU32 startSample;

        /// <summary>
        /// Written second, between startSample and averageFactor.
        /// </summary>
        private TU32 stopSample;

        /// <summary>
        /// Written last.
        /// </summary>
        private TU32 averageFactor;


        /// <summary>
        /// Builds three fresh TU32 wrappers so a default request can be serialized without null
        /// fields.
        /// </summary>
        public CollectSamples_Request()
        {
            this.startSample = new TU32();

            this.stopSample = new TU32();

            this.averageFactor = new TU32();

        }

        /// <summary>
        /// Stores the three wrappers as given, in the same roles as the fields; no null checks are
        /// made.
        /// </summary>
        public CollectSamples_Request(TU32 startSample, TU32 stopSample, TU32 averageFactor)
        {
            this.startSample = startSample;

            this.stopSample = stopSample;

            this.averageFactor = averageFactor;

        }

        public TU32 StartSample
        {
            get { return startSample; }
            set { startSample = value; }
        }

        public TU32 StopSample
        {
            get { return stopSample; }
            set { stopSample = value; }
        }

        public TU32 AverageFactor
        {
            get { return averageFactor; }
            set { averageFactor = value; }
        }

       [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }

        public override String Func_Name
        {
            get
            {
                return "CollectSamples";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 44;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get { return 0; }
        }
        /// <summary>
        /// Writes start, stop and averageFactor in that fixed order, which ParseBinaryStream must
        /// mirror; swapping two lines in only one method would exchange their values on the other
        /// side without any error.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try {
                this.startSample.ToBinaryStream(writer);
                
                this.stopSample.ToBinaryStream(writer);
                
                this.averageFactor.ToBinaryStream(writer);
                
            }
            catch (Exception) {
                throw;
            }
        }
        
        /// <summary>
        /// Reads the three values in write order. If, for example, the stopSample read throws,
        /// startSample has already been replaced and averageFactor still holds its earlier value,
        /// and Parsed ends as Failed.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try {
                Globals.UnPack(reader, out startSample);

                Globals.UnPack(reader, out stopSample);

                Globals.UnPack(reader, out averageFactor);

                // Reached only after all three fields have been read.
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
