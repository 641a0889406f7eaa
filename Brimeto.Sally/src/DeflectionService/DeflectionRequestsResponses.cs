/*
 * Defines the request and response message pairs of one device interface, numbered 41, with
 * function ids 2 through 12. Each request holds zero, one or two fields, writes them in a fixed
 * order in ToBinaryStream, and reads them back in that same order in ParseBinaryStream. Each
 * response has an empty body and only echoes the function id, name, interface and timeout of its
 * request. ParseBinaryStream sets Parsed to Complete once every read succeeds; if a read throws,
 * it sets Parsed to Failed and rethrows. Every message returns false for IsInternal, and every one
 * uses a default timeout of 0 except the ControlCpld pair, which uses 5000.
 */
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core;
using System.IO;
using System;
using System.ComponentModel;


namespace Brimeto.Sally.DeflectionService
{    
    /// <summary>
    /// Request that sets how often static data events are sent. Func_InterfaceId 41 and Func_Id 2
    /// must match the paired response so the reply can be routed back.
    /// </summary>
    [RequestAttribute()]
    public class SetStaticDataEventRate_Request : DeviceRequest<SetStaticDataEventRate_Request>
    {
        /// <summary>
        /// Id repeats the value returned by Func_Id; the two must be kept equal.
        /// </summary>
        public const byte Id = 2;
        /// <summary>
        /// Holds the only value this request puts in its payload; ToBinaryStream writes it and
        /// ParseBinaryStream replaces it.
        /// </summary>
        private TU16 period;
        /// <summary>
        /// ParseBinaryStream overwrites this default as soon as it reads a payload, so the 1000
        /// only matters for requests built in code.
        /// </summary>
        public SetStaticDataEventRate_Request()
        {
            // A default-constructed request carries a period of 1000, not zero.
            period = new TU16(1000);
        }

        /// <summary>
        /// The TU16 is stored as given, with no range check, so zero or any other 16-bit value is
        /// accepted and sent.
        /// </summary>
        public SetStaticDataEventRate_Request(TU16 period)
        {
            this.period = period;
        }
        

        /// <summary>
        /// ToBinaryStream reads the field when it runs, so a change made through the setter after
        /// construction is what goes on the wire.
        /// </summary>
        public TU16 Period
        {
            get { return this.period; }
            set { this.period = value; }
        }

        /// <summary>
        /// DefaultValue only records false as the default for designers and serializers; the getter
        /// itself returns false no matter what.
        /// </summary>
        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }

        /// <summary>
        /// Returns the same number as the Id constant and the response's Func_Id, so changing one
        /// of the three means changing all of them.
        /// </summary>
        public override byte Func_Id
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// The name literal is repeated in the response class, so both must be edited together to
        /// keep the pair matching by name.
        /// </summary>
        public override string Func_Name
        {
            get
            {
                return "SetStaticDataEventRate";
            }
        }

        /// <summary>
        /// All the messages in these classes return 41, so the function id alone tells them apart
        /// within the interface.
        /// </summary>
        public override byte Func_InterfaceId
        {
            get
            {
                return 41;
            }
        }

        /// <summary>
        /// Zero is returned here; what a zero timeout means is decided by the caller of
        /// DefaultTimeOut.
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            // Returning the literal 0 as a TU16 relies on TU16 accepting an implicit conversion
            // from an integer.
            get
            {
                return 0;
            }
        }

       
        /// <summary>
        /// Casts the period to DeviceValueType and lets it write itself, so the payload is exactly
        /// the serialized period and nothing else.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            // The catch adds no handling and only rethrows, so a writer failure leaves this object
            // unchanged and reaches the caller as it was thrown.
            try
            {
				((DeviceValueType)this.period).ToBinaryStream(writer);
            }
            catch(Exception ex)
            {
                // The rethrow passes serialization errors straight to the caller unchanged.
                throw;
            }
        }

        /// <summary>
        /// The count argument is never read; parsing starts at the reader's current position and
        /// consumes only what UnPack takes for one TU16.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
				// UnPack reads the period in the same form ToBinaryStream writes it; the two must
				// stay in step or each side misreads the payload.
				Globals.UnPack(reader, out this.period);
				// Complete is set only after UnPack returns, so an exception part way through the
				// read can never leave the status as Complete.
				this.Parsed = ParsedStatus.Complete;
            }
            catch(Exception ex)
            {
                // Parsed is marked as failed before rethrowing, so callers that catch the
                // exception can still see the message was not usable.
                this.Parsed = ParsedStatus.Failed;
                // A bare throw keeps the original stack trace; throwing ex instead would reset it.
                throw;
            }
        }

    }



	/// <summary>
	/// Empty acknowledgement for SetStaticDataEventRate; it shares Func_Id 2 and interface 41 with
	/// the request.
	/// </summary>
	[ResponseAttribute()]
    public class SetStaticDataEventRate_Response : DeviceResponse<SetStaticDataEventRate_Response>
    {
        /// <summary>
        /// Kept equal to Func_Id below and to the request's Id, all of them 2.
        /// </summary>
        public const byte Id = 2;


        /// <summary>
        /// There are no fields to set, so an instance is ready to use as soon as it is constructed.
        /// </summary>
        public SetStaticDataEventRate_Response()
        {
        }

      

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }

        /// <summary>
        /// Matches the request's Func_Id of 2, which pairs this acknowledgement with
        /// SetStaticDataEventRate_Request.
        /// </summary>
        public override byte Func_Id
        {
            get
            {
                return 2;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "SetStaticDataEventRate";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 41;
            }
        }

        /// <summary>
        /// Returns the same zero timeout as the request, so the two sides of the exchange agree.
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            get
            {
                return 0;
            }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            // Nothing is written: the acknowledgement is an empty body.
            try
            {
            }
            catch(Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// The reader and count are ignored, so any bytes after the header are left unread by this
        /// method.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
				// This response carries no payload, so parsing succeeds without reading anything
				// and the count is ignored.
				this.Parsed = ParsedStatus.Complete;
            }
            catch(Exception ex)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    }
    /// <summary>
    /// Request that sets how often board data events are sent, with the same layout as the
    /// static-rate request but Func_Id 3.
    /// </summary>
    [RequestAttribute()]
    public class SetBoardDataEventRate_Request : DeviceRequest<SetBoardDataEventRate_Request>
    {
        public const byte Id = 3;
        /// <summary>
        /// Same single TU16 layout as the static-rate request, so the two payloads differ only in
        /// the Func_Id that comes with them.
        /// </summary>
        private TU16 period;
        /// <summary>
        /// ParseBinaryStream replaces this default of 1000 once a payload has been read.
        /// </summary>
        public SetBoardDataEventRate_Request()
        {
            // Defaults to a period of 1000, like the other rate requests that use TU16.
            period = new TU16(1000);
        }

        /// <summary>
        /// Stores the caller's period without checking it, so zero is sent as given.
        /// </summary>
        public SetBoardDataEventRate_Request(TU16 period)
        {
            this.period = period;
        }
        

        /// <summary>
        /// ToBinaryStream reads this field when it runs, so a value set here after construction is
        /// the one that is serialized.
        /// </summary>
        public TU16 Period
        {
            get { return this.period; }
            set { this.period = value; }
        }

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }

        /// <summary>
        /// 3 here, in the Id constant and in the response; the function id is what separates this
        /// message from the static-rate request on interface 41.
        /// </summary>
        public override byte Func_Id
        {
            get
            {
                return 3;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "SetBoardDataEventRate";
            }
        }

        /// <summary>
        /// Shares interface 41 with all the other messages defined in these classes.
        /// </summary>
        public override byte Func_InterfaceId
        {
            get
            {
                return 41;
            }
        }

        /// <summary>
        /// Zero, the same as the response's timeout for this function.
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            get
            {
                return 0;
            }
        }

       
        /// <summary>
        /// Writes the period through its DeviceValueType form, so the period is the whole payload.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
				((DeviceValueType)this.period).ToBinaryStream(writer);
            }
            catch(Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// The count parameter is unused; exactly one TU16 is taken from the reader.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
				// Reads the period written by ToBinaryStream; the payload holds only this one
				// value.
				Globals.UnPack(reader, out this.period);
				// Reached only when UnPack returns without throwing.
				this.Parsed = ParsedStatus.Complete;
            }
            catch(Exception ex)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    }



	/// <summary>
	/// Empty acknowledgement for SetBoardDataEventRate, matched to the request by Func_Id 3 on
	/// interface 41.
	/// </summary>
	[ResponseAttribute()]
    public class SetBoardDataEventRate_Response : DeviceResponse<SetBoardDataEventRate_Response>
    {
        /// <summary>
        /// Equal to the request's Id and to this class's Func_Id, both 3.
        /// </summary>
        public const byte Id = 3;


        public SetBoardDataEventRate_Response()
        {
        }

      

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }

        /// <summary>
        /// 3 pairs this acknowledgement with SetBoardDataEventRate_Request.
        /// </summary>
        public override byte Func_Id
        {
            get
            {
                return 3;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "SetBoardDataEventRate";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 41;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return 0;
            }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
            }
            catch(Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads nothing and sets Complete, so even an empty body counts as a successfully parsed
        /// acknowledgement.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
				this.Parsed = ParsedStatus.Complete;
            }
            catch(Exception ex)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    }
    /// <summary>
    /// Request that starts static measurement. Its only payload field is the signed Fine value.
    /// </summary>
    [RequestAttribute()]
    public class StartStatic_Request : DeviceRequest<StartStatic_Request>
    {
        public const byte Id = 4;
        /// <summary>
        /// Signed 32-bit field, so unlike the period fields it can carry negative values.
        /// </summary>
        private TS32 fine;
        /// <summary>
        /// ParseBinaryStream overwrites this zero with the received value.
        /// </summary>
        public StartStatic_Request()
        {
            // Fine defaults to zero when no value is given.
            fine = new TS32(0);
        }

        /// <summary>
        /// Stores the given TS32 without any check, so negative values and zero are both sent as
        /// given.
        /// </summary>
        public StartStatic_Request(TS32 fine)
        {
            this.fine = fine;
        }
        

        /// <summary>
        /// Read by ToBinaryStream at send time, so setting it after construction changes what is
        /// written.
        /// </summary>
        public TS32 Fine
        {
            get { return this.fine; }
            set { this.fine = value; }
        }

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }

        /// <summary>
        /// 4, the same as the Id constant and StartStatic_Response.Func_Id.
        /// </summary>
        public override byte Func_Id
        {
            get
            {
                return 4;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "StartStatic";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 41;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return 0;
            }
        }

       
        /// <summary>
        /// The signed fine value is the whole payload, written through its DeviceValueType form.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
				((DeviceValueType)this.fine).ToBinaryStream(writer);
            }
            catch(Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// The count argument is ignored; exactly one TS32 is read.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
				// The payload is the single TS32 written by ToBinaryStream.
				Globals.UnPack(reader, out this.fine);
				// Set only after the TS32 has been read in full.
				this.Parsed = ParsedStatus.Complete;
            }
            catch(Exception ex)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    }



	/// <summary>
	/// Empty acknowledgement for StartStatic, Func_Id 4.
	/// </summary>
	[ResponseAttribute()]
    public class StartStatic_Response : DeviceResponse<StartStatic_Response>
    {
        /// <summary>
        /// Equal to the request's Id of 4.
        /// </summary>
        public const byte Id = 4;


        public StartStatic_Response()
        {
        }

      

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }

        /// <summary>
        /// 4 pairs this reply with StartStatic_Request on interface 41.
        /// </summary>
        public override byte Func_Id
        {
            get
            {
                return 4;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "StartStatic";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 41;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return 0;
            }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
            }
            catch(Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Takes no bytes from the reader and reports Complete.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
				this.Parsed = ParsedStatus.Complete;
            }
            catch(Exception ex)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    }
    /// <summary>
    /// Request that starts dynamic measurement with a control type and a reference value.
    /// </summary>
    [RequestAttribute()]
    public class StartDynamic_Request : DeviceRequest<StartDynamic_Request>
    {
        public const byte Id = 5;
        /// <summary>
        /// Sent first in the payload, through CalrivoSerializeRoot.WriteEnum instead of a
        /// DeviceValueType.
        /// </summary>
        private DynamicControlType controlType;
        /// <summary>
        /// Sent second, after the control type, through its DeviceValueType form.
        /// </summary>
        private TD64 reference;
        public StartDynamic_Request()
        {
            // Zero is cast to the enum, so the default is whichever DynamicControlType member has
            // value 0, even if none is named.
            controlType = 0;
            // The reference starts at zero; ParseBinaryStream replaces it together with the
            // control type.
            reference = new TD64(0);
        }

        /// <summary>
        /// Both values are stored as given; the enum is not checked against its named members, so
        /// an out-of-range value is sent unchanged.
        /// </summary>
        public StartDynamic_Request(DynamicControlType controlType, TD64 reference)
        {
            this.controlType = controlType;
            this.reference = reference;
        }
        

        /// <summary>
        /// ToBinaryStream reads this when it runs, so the value here at send time is what goes
        /// first on the wire.
        /// </summary>
        public DynamicControlType ControlType
        {
            get { return this.controlType; }
            set { this.controlType = value; }
        }

        /// <summary>
        /// Read at send time and written after the control type.
        /// </summary>
        public TD64 Reference
        {
            get { return this.reference; }
            set { this.reference = value; }
        }

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id
        {
            get
            {
                // 5, the same as the Id constant and the paired response.
                return 5;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "StartDynamic";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 41;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return 0;
            }
        }

       
        /// <summary>
        /// The payload mixes two encodings: the enum goes through WriteEnum and the reference goes
        /// through its own ToBinaryStream.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
				// Field order on the wire is control type first, then reference. ParseBinaryStream
				// reads in this same order, so both must change together.
				CalrivoSerializeRoot.WriteEnum<DynamicControlType>(controlType, writer);	((DeviceValueType)this.reference).ToBinaryStream(writer);
            }
            catch(Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Count is not checked; the method reads one enum and then one TD64 from wherever the
        /// reader is positioned.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
				// The enum is read before the reference, matching the write order in
				// ToBinaryStream; swapping either side shifts every byte after the first field.
				controlType = CalrivoSerializeRoot.ReadEnum<DynamicControlType>(reader);				Globals.UnPack(reader, out this.reference);
				// Reached only after both fields have been read, so a failure on the second read
				// still ends in Failed.
				this.Parsed = ParsedStatus.Complete;
            }
            catch(Exception ex)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    }



	/// <summary>
	/// Empty acknowledgement for StartDynamic, Func_Id 5.
	/// </summary>
	[ResponseAttribute()]
    public class StartDynamic_Response : DeviceResponse<StartDynamic_Response>
    {
        /// <summary>
        /// Kept equal to the request's Id and this class's Func_Id, both 5.
        /// </summary>
        public const byte Id = 5;


        public StartDynamic_Response()
        {
        }

      

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }

        /// <summary>
        /// 5 pairs this reply with StartDynamic_Request.
        /// </summary>
        public override byte Func_Id
        {
            get
            {
                return 5;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "StartDynamic";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 41;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return 0;
            }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
            }
            catch(Exception ex)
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
            catch(Exception ex)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    }
    /// <summary>
    /// Request that sets how often dynamic data events are sent, Func_Id 6.
    /// </summary>
    [RequestAttribute()]
    public class SetDynamicDataEventRate_Request : DeviceRequest<SetDynamicDataEventRate_Request>
    {
        /// <summary>
        /// Function id 6; the layout is the same single TU16 period as ids 2 and 3.
        /// </summary>
        public const byte Id = 6;
        private TU16 period;
        public SetDynamicDataEventRate_Request()
        {
            // Defaults to 1000, like the other TU16 rate requests; ParseBinaryStream overwrites
            // it.
            period = new TU16(1000);
        }

        /// <summary>
        /// Stores the period unchecked, so zero is sent as given.
        /// </summary>
        public SetDynamicDataEventRate_Request(TU16 period)
        {
            this.period = period;
        }
        

        /// <summary>
        /// ToBinaryStream reads this field, so the value at send time is the one sent.
        /// </summary>
        public TU16 Period
        {
            get { return this.period; }
            set { this.period = value; }
        }

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }

        /// <summary>
        /// 6 here, in the Id constant and in the response.
        /// </summary>
        public override byte Func_Id
        {
            get
            {
                return 6;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "SetDynamicDataEventRate";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 41;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return 0;
            }
        }

       
        /// <summary>
        /// Writes the period as the entire payload.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
				((DeviceValueType)this.period).ToBinaryStream(writer);
            }
            catch(Exception ex)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
				// The payload is the single TU16 period.
				Globals.UnPack(reader, out this.period);
				// Set only once UnPack has returned.
				this.Parsed = ParsedStatus.Complete;
            }
            catch(Exception ex)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    }



	/// <summary>
	/// Empty acknowledgement for SetDynamicDataEventRate, Func_Id 6.
	/// </summary>
	[ResponseAttribute()]
    public class SetDynamicDataEventRate_Response : DeviceResponse<SetDynamicDataEventRate_Response>
    {
        /// <summary>
        /// Equal to the request's Id of 6.
        /// </summary>
        public const byte Id = 6;


        public SetDynamicDataEventRate_Response()
        {
        }

      

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }

        /// <summary>
        /// 6 pairs this acknowledgement with SetDynamicDataEventRate_Request.
        /// </summary>
        public override byte Func_Id
        {
            get
            {
                return 6;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "SetDynamicDataEventRate";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 41;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return 0;
            }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
            }
            catch(Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// No payload is read; an empty body parses as Complete.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
				this.Parsed = ParsedStatus.Complete;
            }
            catch(Exception ex)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    }
    /// <summary>
    /// Request that sends one command to the programmable logic chip. Unlike most messages here,
    /// its default timeout is 5000 rather than 0.
    /// </summary>
    [RequestAttribute()]
    public class ControlCpld_Request : DeviceRequest<ControlCpld_Request>
    {
        public const byte Id = 7;
        /// <summary>
        /// The command is the whole payload and is serialized with WriteEnum, not as a
        /// DeviceValueType.
        /// </summary>
        private CpldCommandType cpldCommand;
        public ControlCpld_Request()
        {
            // Zero is cast to the enum, so the default command is whichever member has value 0.
            cpldCommand = 0;
        }

        /// <summary>
        /// Any CpldCommandType value is stored, including values with no named member.
        /// </summary>
        public ControlCpld_Request(CpldCommandType cpldCommand)
        {
            this.cpldCommand = cpldCommand;
        }
        

        /// <summary>
        /// Read by ToBinaryStream at send time.
        /// </summary>
        public CpldCommandType CpldCommand
        {
            get { return this.cpldCommand; }
            set { this.cpldCommand = value; }
        }

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }

        /// <summary>
        /// 7, which matches the Id constant and ControlCpld_Response.Func_Id.
        /// </summary>
        public override byte Func_Id
        {
            get
            {
                return 7;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "ControlCpld";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 41;
            }
        }

        /// <summary>
        /// This override gives the chip command a nonzero default timeout; the paired response
        /// returns the same value.
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            get
            {
                return 5000;
            }
        }

       
        /// <summary>
        /// Only the enum is written, so the payload size is whatever WriteEnum uses for
        /// CpldCommandType.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
				CalrivoSerializeRoot.WriteEnum<CpldCommandType>(cpldCommand, writer);
            }
            catch(Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// The count argument is ignored, so any bytes after the enum stay in the reader.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
				// The command is the whole payload, so a change to how WriteEnum sizes the value
				// must be matched here.
				cpldCommand = CalrivoSerializeRoot.ReadEnum<CpldCommandType>(reader);				this.Parsed = ParsedStatus.Complete;
            }
            catch(Exception ex)
            {
                // Failed is set before the exception leaves, so a caller that catches it can still
                // read the status.
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    }



	/// <summary>
	/// Empty acknowledgement for ControlCpld. It keeps the 5000 timeout so both sides agree.
	/// </summary>
	[ResponseAttribute()]
    public class ControlCpld_Response : DeviceResponse<ControlCpld_Response>
    {
        /// <summary>
        /// Equal to the request's Id of 7.
        /// </summary>
        public const byte Id = 7;


        public ControlCpld_Response()
        {
        }

      

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }

        /// <summary>
        /// 7 pairs this reply with ControlCpld_Request.
        /// </summary>
        public override byte Func_Id
        {
            get
            {
                return 7;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "ControlCpld";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 41;
            }
        }

        /// <summary>
        /// 5000, matching the request; leaving this at 0 would make the two sides of the pair
        /// disagree on the timeout.
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            get
            {
                return 5000;
            }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
            }
            catch(Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Nothing is read; the acknowledgement parses as Complete with an empty body.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
				this.Parsed = ParsedStatus.Complete;
            }
            catch(Exception ex)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    }
    /// <summary>
    /// Request with no payload that tells the device to test its encoders, Func_Id 8.
    /// </summary>
    [RequestAttribute()]
    public class TestEncoders_Request : DeviceRequest<TestEncoders_Request>
    {
        /// <summary>
        /// Function id 8; the request has no fields, so its body is empty in both directions.
        /// </summary>
        public const byte Id = 8;
        /// <summary>
        /// Nothing to initialize, since the request has no fields.
        /// </summary>
        public TestEncoders_Request()
        {            }

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id
        {
            get
            {
                // 8, matching the Id constant and TestEncoders_Response.
                return 8;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "TestEncoders";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 41;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return 0;
            }
        }

       
        /// <summary>
        /// No fields, so nothing is written.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
            }
            catch(Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// With no fields, the reader and count go unused and the status moves straight to
        /// Complete.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
				this.Parsed = ParsedStatus.Complete;
            }
            catch(Exception ex)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    }



	/// <summary>
	/// Empty acknowledgement for TestEncoders, Func_Id 8.
	/// </summary>
	[ResponseAttribute()]
    public class TestEncoders_Response : DeviceResponse<TestEncoders_Response>
    {
        /// <summary>
        /// Equal to the request's Id of 8.
        /// </summary>
        public const byte Id = 8;


        public TestEncoders_Response()
        {
        }

      

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id
        {
            get
            {
                return 8;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "TestEncoders";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 41;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return 0;
            }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
            }
            catch(Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads nothing and reports Complete.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
				this.Parsed = ParsedStatus.Complete;
            }
            catch(Exception ex)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    }
    /// <summary>
    /// Request that drives one pin of the logic chip to a given state, Func_Id 9.
    /// </summary>
    [RequestAttribute()]
    public class SetCpldPin_Request : DeviceRequest<SetCpldPin_Request>
    {
        public const byte Id = 9;
        /// <summary>
        /// Written first, through WriteEnum.
        /// </summary>
        private CpldPin pin;
        /// <summary>
        /// Written second, after the pin, through its DeviceValueType form.
        /// </summary>
        private TBool state;
        public SetCpldPin_Request()
        {
            // With no arguments the request targets Cdrst with a default-constructed TBool state.
            pin = CpldPin.Cdrst;
            // The state is whatever TBool's parameterless constructor gives; ParseBinaryStream
            // replaces both fields.
            state = new TBool();
        }

        /// <summary>
        /// Pin and state are stored as given; the pin enum is not checked against its named
        /// members.
        /// </summary>
        public SetCpldPin_Request(CpldPin pin, TBool state)
        {
            this.pin = pin;
            this.state = state;
        }
        

        /// <summary>
        /// Read at send time and written ahead of the state.
        /// </summary>
        public CpldPin Pin
        {
            get { return this.pin; }
            set { this.pin = value; }
        }

        /// <summary>
        /// Read at send time and written after the pin.
        /// </summary>
        public TBool State
        {
            get { return this.state; }
            set { this.state = value; }
        }

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id
        {
            get
            {
                // 9, matching the Id constant and SetCpldPin_Response.
                return 9;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "SetCpldPin";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 41;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return 0;
            }
        }

       
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
				// The pin is written before the state; ParseBinaryStream reads them back in this
				// order.
				CalrivoSerializeRoot.WriteEnum<CpldPin>(pin, writer);	((DeviceValueType)this.state).ToBinaryStream(writer);
            }
            catch(Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// The catch below sets Parsed to Failed and rethrows, so a short payload that makes the
        /// reader throw leaves the status at Failed.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
				// Reads pin then state, mirroring ToBinaryStream. The count argument is not
				// checked, so a short payload fails in the reader and is reported as
				// UnsuccessfulWithException.
				pin = CalrivoSerializeRoot.ReadEnum<CpldPin>(reader);				Globals.UnPack(reader, out this.state);
				// Reached only when both the pin and the state have been read.
				this.Parsed = ParsedStatus.Complete;
            }
            catch(Exception ex)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    }



	/// <summary>
	/// Empty acknowledgement for SetCpldPin, Func_Id 9.
	/// </summary>
	[ResponseAttribute()]
    public class SetCpldPin_Response : DeviceResponse<SetCpldPin_Response>
    {
        /// <summary>
        /// Equal to the request's Id of 9.
        /// </summary>
        public const byte Id = 9;


        public SetCpldPin_Response()
        {
        }

      

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }

        /// <summary>
        /// 9 pairs this acknowledgement with SetCpldPin_Request.
        /// </summary>
        public override byte Func_Id
        {
            get
            {
                return 9;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "SetCpldPin";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 41;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return 0;
            }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
            }
            catch(Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// No bytes are read; an empty body is accepted as Complete.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
				this.Parsed = ParsedStatus.Complete;
            }
            catch(Exception ex)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    }
    /// <summary>
    /// Request that pulses one pin of the logic chip with the given polarity, Func_Id 10. The wire
    /// layout is the same as SetCpldPin.
    /// </summary>
    [RequestAttribute()]
    public class PulseCpldPin_Request : DeviceRequest<PulseCpldPin_Request>
    {
        public const byte Id = 10;
        /// <summary>
        /// Written first, through WriteEnum, just as in SetCpldPin_Request.
        /// </summary>
        private CpldPin pin;
        /// <summary>
        /// Written after the pin; it occupies the position that the state field has in
        /// SetCpldPin_Request.
        /// </summary>
        private TBool polarity;
        public PulseCpldPin_Request()
        {
            // With no arguments the request targets Cdrst with a default-constructed polarity.
            pin = CpldPin.Cdrst;
            // The polarity is whatever TBool's parameterless constructor gives.
            polarity = new TBool();
        }

        /// <summary>
        /// Both values are stored as given without any check.
        /// </summary>
        public PulseCpldPin_Request(CpldPin pin, TBool polarity)
        {
            this.pin = pin;
            this.polarity = polarity;
        }
        

        public CpldPin Pin
        {
            get { return this.pin; }
            set { this.pin = value; }
        }

        /// <summary>
        /// Read by ToBinaryStream at send time and written second.
        /// </summary>
        public TBool Polarity
        {
            get { return this.polarity; }
            set { this.polarity = value; }
        }

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id
        {
            get
            {
                // 10 is the only thing that separates this request from SetCpldPin on the wire,
                // since both bodies hold a pin followed by a TBool.
                return 10;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "PulseCpldPin";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 41;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return 0;
            }
        }

       
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
				// The pin is written before the polarity; ParseBinaryStream reads them back in
				// this order.
				CalrivoSerializeRoot.WriteEnum<CpldPin>(pin, writer);	((DeviceValueType)this.polarity).ToBinaryStream(writer);
            }
            catch(Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// The count argument is ignored; one enum and one TBool are read.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
				// Reads pin then polarity, the same order ToBinaryStream writes them.
				pin = CalrivoSerializeRoot.ReadEnum<CpldPin>(reader);				Globals.UnPack(reader, out this.polarity);
				// Set only after both reads succeed.
				this.Parsed = ParsedStatus.Complete;
            }
            catch(Exception ex)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    }



	/// <summary>
	/// Empty acknowledgement for PulseCpldPin, Func_Id 10.
	/// </summary>
	[ResponseAttribute()]
    public class PulseCpldPin_Response : DeviceResponse<PulseCpldPin_Response>
    {
        /// <summary>
        /// Equal to the request's Id of 10.
        /// </summary>
        public const byte Id = 10;


        public PulseCpldPin_Response()
        {
        }

      

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }

        /// <summary>
        /// 10 pairs this reply with PulseCpldPin_Request.
        /// </summary>
        public override byte Func_Id
        {
            get
            {
                return 10;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "PulseCpldPin";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 41;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return 0;
            }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
            }
            catch(Exception ex)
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
            catch(Exception ex)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    }
    /// <summary>
    /// Request that sets the angular-test event period. Unlike the other rate requests it uses a
    /// 32-bit period.
    /// </summary>
    [RequestAttribute()]
    public class SetAngularTestEventRate_Request : DeviceRequest<SetAngularTestEventRate_Request>
    {
        public const byte Id = 11;
        /// <summary>
        /// TU32 period; the payload holds this single value.
        /// </summary>
        private TU32 period;
        public SetAngularTestEventRate_Request()
        {
            // The default period is whatever TU32's parameterless constructor gives, not the 1000
            // used by the 16-bit rate requests.
            period = new TU32();
        }

        /// <summary>
        /// Stores the 32-bit period unchecked.
        /// </summary>
        public SetAngularTestEventRate_Request(TU32 period)
        {
            this.period = period;
        }
        

        /// <summary>
        /// Read at send time, so the setter changes what ToBinaryStream writes.
        /// </summary>
        public TU32 Period
        {
            get { return this.period; }
            set { this.period = value; }
        }

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id
        {
            get
            {
                // 11, matching the Id constant and SetAngularTestEventRate_Response.
                return 11;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "SetAngularTestEventRate";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 41;
            }
        }

        /// <summary>
        /// The timeout is still a TU16 even though the period here is a TU32; the two values are
        /// unrelated.
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            get
            {
                return 0;
            }
        }

       
        /// <summary>
        /// Writes the TU32 period as the whole payload.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
				((DeviceValueType)this.period).ToBinaryStream(writer);
            }
            catch(Exception ex)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
				// Reads a TU32, so this payload is wider than the TU16 periods of the other rate
				// messages.
				Globals.UnPack(reader, out this.period);
				// Complete only after the full TU32 has been read.
				this.Parsed = ParsedStatus.Complete;
            }
            catch(Exception ex)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    }



	/// <summary>
	/// Empty acknowledgement for SetAngularTestEventRate, Func_Id 11.
	/// </summary>
	[ResponseAttribute()]
    public class SetAngularTestEventRate_Response : DeviceResponse<SetAngularTestEventRate_Response>
    {
        /// <summary>
        /// Equal to the request's Id of 11.
        /// </summary>
        public const byte Id = 11;


        public SetAngularTestEventRate_Response()
        {
        }

      

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }

        /// <summary>
        /// 11 pairs this acknowledgement with SetAngularTestEventRate_Request.
        /// </summary>
        public override byte Func_Id
        {
            get
            {
                return 11;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "SetAngularTestEventRate";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 41;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return 0;
            }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
            }
            catch(Exception ex)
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
            catch(Exception ex)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    }
    /// <summary>
    /// Request with no payload that stops static measurement, Func_Id 12.
    /// </summary>
    [RequestAttribute()]
    public class StopStatic_Request : DeviceRequest<StopStatic_Request>
    {
        /// <summary>
        /// Function id 12; like TestEncoders, the request carries no fields.
        /// </summary>
        public const byte Id = 12;
        /// <summary>
        /// Nothing to initialize, since there are no fields.
        /// </summary>
        public StopStatic_Request()
        {            }

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id
        {
            get
            {
                // 12, matching the Id constant and StopStatic_Response.
                return 12;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "StopStatic";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 41;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return 0;
            }
        }

       
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
            }
            catch(Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// With no fields, parsing reads nothing and only sets the status.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
				this.Parsed = ParsedStatus.Complete;
            }
            catch(Exception ex)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    }



	/// <summary>
	/// Empty acknowledgement for StopStatic, Func_Id 12.
	/// </summary>
	[ResponseAttribute()]
    public class StopStatic_Response : DeviceResponse<StopStatic_Response>
    {
        /// <summary>
        /// Equal to the request's Id of 12.
        /// </summary>
        public const byte Id = 12;


        public StopStatic_Response()
        {
        }

      

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }

        /// <summary>
        /// 12 pairs this reply with StopStatic_Request.
        /// </summary>
        public override byte Func_Id
        {
            get
            {
                return 12;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "StopStatic";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 41;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return 0;
            }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
            }
            catch(Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Nothing is read from the reader; an empty body counts as Complete.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
				this.Parsed = ParsedStatus.Complete;
            }
            catch(Exception ex)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    }
}
