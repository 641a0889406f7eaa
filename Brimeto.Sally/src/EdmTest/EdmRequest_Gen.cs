/*
 * Defines request and response message classes for a device command set, and each class reports a
 * function id, a function name, an interface id and a default timeout, and converts its own fields
 * to and from a binary stream. A caller fills a request through its constructor or properties,
 * ToBinaryStream writes the fields in the order they are declared, and ParseBinaryStream on the
 * receiving type reads the same fields back in that same order. ParseBinaryStream sets Parsed to
 * Complete after the last field, or to Failed when a read throws, and then rethrows. A request and
 * its response carry the same Id constant, so the id alone does not tell them apart; the two
 * differ in their Request or Response attribute and base type. Classes without fields write and
 * read nothing, so their message body is empty.
 */
#region Designer generated code
#region USING DIRECTIVES
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

using Brimeto.Sally.Edm;
using Brimeto.Sally.EdmTest;
using XmlSerial = System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
#endregion
namespace Brimeto.Sally.EdmTest
{
	#region USING DIRECTIVES
	using System;

	using Brimeto.Types;
	using Brimeto.Types.Devices;
	#endregion
    #region Test code added manually

    /// <summary>
    /// Response without payload fields for function 0x9C. Both serialization methods leave the
    /// stream untouched.
    /// </summary>
    [Response]
    public class SetDeflectionCompTable_Response : DeviceResponse<SetDeflectionCompTable_Response>
	{
		#region Constructor(s)
        public SetDeflectionCompTable_Response() : base()
            {    }
	    #endregion
        #region Properties
        /// <summary>
        /// The DefaultValue attribute matches the constant getter, so designers and serializers
        /// that compare against the declared default always find this property at its default.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Func_Id forwards to the Id constant at the end of the class, so the number is written
        /// once per class, and changing Id changes the id reported at run time.
        /// </summary>
        public override byte Func_Id { get { return Id; } }
        public override string Func_Name { get { return "SetDeflectionCompTable"; } }
        /// <summary>
        /// Every class in this document reports interface id 21.
        /// </summary>
        public override byte Func_InterfaceId { get { return 21; } }

        /// <summary>
        /// A new TU16 is built on each read, so a caller that alters the returned value does not
        /// change what later reads return.
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            get { return new TU16(0); }
        }
        #endregion
        #region Serialization methods
        public override void ToBinaryStream(BinaryWriter /*!*/ writer)
        {
            // The body is empty because this response declares no fields, so nothing is written
            // and the serialized payload is zero bytes long.
            try
            {
			}
			catch (Exception)
			{
				// A bare throw rethrows the same exception object and keeps its original stack
				// trace, so callers see the failure as it came from the writer.
				throw;
			}
        }
        
        public override void ParseBinaryStream(BinaryReader /*!*/ reader, int count)
        {
            try
            {

                // With no fields to read, the message is marked Complete at once and the reader's
                // position is not moved.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        /// <summary>
        /// Id is a compile-time constant, so other code can read SetDeflectionCompTable_Response.Id
        /// without creating an instance.
        /// </summary>
        public const byte Id = 0x9C;
        #endregion
    }
    /// <summary>
    /// Request without payload fields. It shares Id 0x9D with GetDeflectionCompTable_Response,
    /// which is the class that carries the table.
    /// </summary>
    [Request]
    public class GetDeflectionCompTable_Request : DeviceRequest<GetDeflectionCompTable_Request>
	{
		#region Constructor(s)
        public GetDeflectionCompTable_Request() : base()
            {    }
	    #endregion
        #region Properties
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id { get { return Id; } }
        /// <summary>
        /// This string literal is repeated in GetDeflectionCompTable_Response, so a rename has to
        /// change both classes to keep the pair reporting the same name.
        /// </summary>
        public override string Func_Name { get { return "GetDeflectionCompTable"; } }
        public override byte Func_InterfaceId { get { return 21; } }

        public override TU16 DefaultTimeOut
        {
            get { return new TU16(0); }
        }
        #endregion
        #region Serialization methods
        /// <summary>
        /// The request declares no fields, so nothing is written and the function and interface ids
        /// are the only information this class supplies.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter /*!*/ writer)
        {
            try
            {
			}
			catch (Exception)
			{
				throw;
			}
        }
        
        public override void ParseBinaryStream(BinaryReader /*!*/ reader, int count)
        {
            try
            {

                // Nothing is read, so parsing this request cannot run past the end of its payload.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        /// <summary>
        /// Kept equal to GetDeflectionCompTable_Response.Id. If one changes without the other, the
        /// two classes report different function ids.
        /// </summary>
        public const byte Id = 0x9D;
        #endregion
    }
    /// <summary>
    /// Carries the deflection compensation table as an array of TU32 entries, and that array is the
    /// whole payload.
    /// </summary>
    [Response]
    public class GetDeflectionCompTable_Response : DeviceResponse<GetDeflectionCompTable_Response>
	{
		#region Variables
		/// <summary>
		/// The parameterless constructor starts this as an empty array, so ToBinaryStream can run
		/// before any table is assigned. The second constructor stores the caller's array as given,
		/// without checks.
		/// </summary>
		private TArray<TU32> deflTable;
		#endregion
		#region Constructor(s)
        public GetDeflectionCompTable_Response() : base()
            { deflTable = new TArray<TU32>(); }

        public GetDeflectionCompTable_Response( TArray<TU32> deflTable ) : base()
            { this.deflTable = deflTable; }
	    #endregion
        #region Properties

		///<summary>
		///The returned deflection compensation table entries.
		///</summary>
		public TU32[] DeflTable
		{
			// The property is typed TU32[] while the field is a TArray<TU32>, so both accessors
			// compile only through conversions between the two types that TArray provides.
			get { return deflTable; }
			set { deflTable = value; }
		}

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id { get { return Id; } }
        public override string Func_Name { get { return "GetDeflectionCompTable"; } }
        public override byte Func_InterfaceId { get { return 21; } }

        public override TU16 DefaultTimeOut
        {
            get { return new TU16(0); }
        }
        #endregion
        #region Serialization methods
        public override void ToBinaryStream(BinaryWriter /*!*/ writer)
        {
            try
            {
				// The table is the only field, so the body is exactly the array's own encoding.
				// ParseBinaryStream has to read it back through the UnPack overload for the same
				// array type.
				deflTable.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
        }
        
        public override void ParseBinaryStream(BinaryReader /*!*/ reader, int count)
        {
            try
            {
				// UnPack replaces the field through its out parameter, so any table set earlier is
				// dropped. The number of entries comes from the stream through UnPack, because the
				// count argument is not passed on.
				Globals.UnPack(reader, out deflTable);

                // Complete is set only after the table has been read, so a stream that throws part
                // way through never reports Complete.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Failed is recorded before rethrowing, so the object's own status shows the error
                // even for code that catches the exception further up.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        /// <summary>
        /// Same value as GetDeflectionCompTable_Request.Id, which pairs this response with its
        /// request.
        /// </summary>
        public const byte Id = 0x9D;
        #endregion
    }
    /// <summary>
    /// Sends one InterleaveLevel value, encoded by the shared enum helper. The reply class,
    /// SetFpgaInterleaveLevel_Response, has no payload.
    /// </summary>
    [Request]
    public class SetFpgaInterleaveLevel_Request : DeviceRequest<SetFpgaInterleaveLevel_Request>
	{
		#region Variables
		/// <summary>
		/// Holds InterleaveLevel.Undefined when the request is built without an argument, so a
		/// request sent without setting InterleaveLevel carries that member.
		/// </summary>
		private InterleaveLevel interleaveLevel;
		#endregion
		#region Constructor(s)
        public SetFpgaInterleaveLevel_Request() : base()
            { interleaveLevel = InterleaveLevel.Undefined; }

        public SetFpgaInterleaveLevel_Request( InterleaveLevel interleaveLevel ) : base()
            { this.interleaveLevel = interleaveLevel; }
	    #endregion
        #region Properties

		///<summary>
		///The requested interleaving level.
		///</summary>
		public InterleaveLevel InterleaveLevel
		{
			get { return interleaveLevel; }
			set { interleaveLevel = value; }
		}

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id { get { return Id; } }
        public override string Func_Name { get { return "SetFpgaInterleaveLevel"; } }
        public override byte Func_InterfaceId { get { return 21; } }

        public override TU16 DefaultTimeOut
        {
            // This pair of classes returns a default timeout of 1, while every other class in this
            // document returns 0.
            get { return new TU16(1); }
        }
        #endregion
        #region Serialization methods
        public override void ToBinaryStream(BinaryWriter /*!*/ writer)
        {
            try
            {
				// The enum goes through CalrivoSerializeRoot.WriteEnum with its type argument.
				// ParseBinaryStream must use ReadEnum with the same type argument so both sides
				// agree on the encoding.
				CalrivoSerializeRoot.WriteEnum<InterleaveLevel>(interleaveLevel, writer);
			}
			catch (Exception)
			{
				throw;
			}
        }
        
        public override void ParseBinaryStream(BinaryReader /*!*/ reader, int count)
        {
            try
            {
				// Mirrors the WriteEnum call in ToBinaryStream. If ReadEnum throws, the assignment
				// never happens, so the field keeps its previous value while Parsed becomes
				// Failed.
				interleaveLevel = (InterleaveLevel)CalrivoSerializeRoot.ReadEnum<InterleaveLevel>(reader);

                // Reached only after the single enum field has been read without an exception.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        public const byte Id = 0x9E;
        #endregion
    }
    /// <summary>
    /// Reply to SetFpgaInterleaveLevel_Request without payload. It shares Id 0x9E and the timeout
    /// of 1 with that request.
    /// </summary>
    [Response]
    public class SetFpgaInterleaveLevel_Response : DeviceResponse<SetFpgaInterleaveLevel_Response>
	{
		#region Constructor(s)
        public SetFpgaInterleaveLevel_Response() : base()
            {    }
	    #endregion
        #region Properties
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id { get { return Id; } }
        public override string Func_Name { get { return "SetFpgaInterleaveLevel"; } }
        public override byte Func_InterfaceId { get { return 21; } }

        public override TU16 DefaultTimeOut
        {
            // Kept equal to the request's timeout of 1 so that both halves of the pair report the
            // same value.
            get { return new TU16(1); }
        }
        #endregion
        #region Serialization methods
        public override void ToBinaryStream(BinaryWriter /*!*/ writer)
        {
            try
            {
			}
			catch (Exception)
			{
				throw;
			}
        }
        
        public override void ParseBinaryStream(BinaryReader /*!*/ reader, int count)
        {
            try
            {

                // The reply carries nothing to read, so only the status changes.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        /// <summary>
        /// Must stay equal to SetFpgaInterleaveLevel_Request.Id so that both classes report the
        /// same function id.
        /// </summary>
        public const byte Id = 0x9E;
        #endregion
    }
    /// <summary>
    /// Request without fields for Id 0x9F. The level itself comes back in
    /// GetFpgaInterleaveLevel_Response, which shares that id.
    /// </summary>
    [Request]
    public class GetFpgaInterleaveLevel_Request : DeviceRequest<GetFpgaInterleaveLevel_Request>
	{
		#region Constructor(s)
        public GetFpgaInterleaveLevel_Request() : base()
            {    }
	    #endregion
        #region Properties
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id { get { return Id; } }
        public override string Func_Name { get { return "GetFpgaInterleaveLevel"; } }
        public override byte Func_InterfaceId { get { return 21; } }

        public override TU16 DefaultTimeOut
        {
            get { return new TU16(0); }
        }
        #endregion
        #region Serialization methods
        /// <summary>
        /// The request declares no fields, so its body is empty.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter /*!*/ writer)
        {
            try
            {
			}
			catch (Exception)
			{
				throw;
			}
        }
        
        public override void ParseBinaryStream(BinaryReader /*!*/ reader, int count)
        {
            try
            {

                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        /// <summary>
        /// Shared with GetFpgaInterleaveLevel_Response, which carries the value.
        /// </summary>
        public const byte Id = 0x9F;
        #endregion
    }
    /// <summary>
    /// Carries one InterleaveLevel, encoded the same way as the field of
    /// SetFpgaInterleaveLevel_Request, so a value read here can be passed straight into that
    /// request.
    /// </summary>
    [Response]
    public class GetFpgaInterleaveLevel_Response : DeviceResponse<GetFpgaInterleaveLevel_Response>
	{
		#region Variables
		/// <summary>
		/// Stays InterleaveLevel.Undefined until a constructor argument, the setter or
		/// ParseBinaryStream replaces it.
		/// </summary>
		private InterleaveLevel interleaveLevel;
		#endregion
		#region Constructor(s)
        public GetFpgaInterleaveLevel_Response() : base()
            { interleaveLevel = InterleaveLevel.Undefined; }

        public GetFpgaInterleaveLevel_Response( InterleaveLevel interleaveLevel ) : base()
            { this.interleaveLevel = interleaveLevel; }
	    #endregion
        #region Properties

		///<summary>
		///Returns the current interleaving level.
		///</summary>
		public InterleaveLevel InterleaveLevel
		{
			get { return interleaveLevel; }
			set { interleaveLevel = value; }
		}

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id { get { return Id; } }
        public override string Func_Name { get { return "GetFpgaInterleaveLevel"; } }
        public override byte Func_InterfaceId { get { return 21; } }

        public override TU16 DefaultTimeOut
        {
            get { return new TU16(0); }
        }
        #endregion
        #region Serialization methods
        public override void ToBinaryStream(BinaryWriter /*!*/ writer)
        {
            try
            {
				// Uses the same helper and type argument as the request that sets the level, so
				// both directions share one encoding.
				CalrivoSerializeRoot.WriteEnum<InterleaveLevel>(interleaveLevel, writer);
			}
			catch (Exception)
			{
				throw;
			}
        }
        
        public override void ParseBinaryStream(BinaryReader /*!*/ reader, int count)
        {
            try
            {
				// A successful read overwrites the Undefined default. If ReadEnum throws, the
				// field keeps its previous value and Parsed becomes Failed.
				interleaveLevel = (InterleaveLevel)CalrivoSerializeRoot.ReadEnum<InterleaveLevel>(reader);

                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Failed is recorded before the exception is rethrown, so the object's status
                // stays accurate when the exception is handled elsewhere.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        /// <summary>
        /// Same value as GetFpgaInterleaveLevel_Request.Id.
        /// </summary>
        public const byte Id = 0x9F;
        #endregion
    }
    /// <summary>
    /// Sends a window as two TU32 values, start first and then stop. Each value is written by TU32
    /// itself.
    /// </summary>
    [Request]
    public class SetPulseBlockWindow_Request : DeviceRequest<SetPulseBlockWindow_Request>
	{
		#region Variables
		/// <summary>
		/// The parameterless constructor sets both fields to new TU32 instances. The second
		/// constructor stores the caller's values as given.
		/// </summary>
		private TU32 start;
		private TU32 stop;
		#endregion
		#region Constructor(s)
        public SetPulseBlockWindow_Request() : base()
            { start = new TU32(); stop = new TU32(); }

        public SetPulseBlockWindow_Request( TU32 start, TU32 stop ) : base()
            { this.start = start; this.stop = stop; }
	    #endregion
        #region Properties

		///<summary>
		///The starting point of the blocking window.
		///Note: the position is expected as a time delta between the transmission
		///      time point and the time-of-interest.
		///</summary>
		public TU32 Start
		{
			get { return start; }
			set { start = value; }
		}

		///<summary>
		///The ending point of the blocking window.
		///Note: the position is expected as a time delta between the transmission
		///      time point and the time-of-interest.
		///</summary>
		public TU32 Stop
		{
			get { return stop; }
			set { stop = value; }
		}

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id { get { return Id; } }
        public override string Func_Name { get { return "SetPulseBlockWindow"; } }
        public override byte Func_InterfaceId { get { return 21; } }

        public override TU16 DefaultTimeOut
        {
            get { return new TU16(0); }
        }
        #endregion
        #region Serialization methods
        public override void ToBinaryStream(BinaryWriter /*!*/ writer)
        {
            try
            {
				// Order is part of the wire format: start is written before stop, and
				// ParseBinaryStream reads them in the same order. Swapping the two lines here
				// alone would exchange the values on the reading side.
				start.ToBinaryStream(writer);
				stop.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
        }
        
        public override void ParseBinaryStream(BinaryReader /*!*/ reader, int count)
        {
            try
            {
				// Reads start first to mirror ToBinaryStream. If the second UnPack throws, start
				// already holds its new value, and Parsed becomes Failed.
				Globals.UnPack(reader, out start);
				Globals.UnPack(reader, out stop);

                // Complete is set only once both values have been read.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        /// <summary>
        /// Shared with SetPulseBlockWindow_Response, which has no payload.
        /// </summary>
        public const byte Id = 0xA0;
        #endregion
    }
    /// <summary>
    /// Reply to SetPulseBlockWindow_Request without payload, sharing Id 0xA0 with it.
    /// </summary>
    [Response]
    public class SetPulseBlockWindow_Response : DeviceResponse<SetPulseBlockWindow_Response>
	{
		#region Constructor(s)
        public SetPulseBlockWindow_Response() : base()
            {    }
	    #endregion
        #region Properties
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id { get { return Id; } }
        public override string Func_Name { get { return "SetPulseBlockWindow"; } }
        public override byte Func_InterfaceId { get { return 21; } }

        public override TU16 DefaultTimeOut
        {
            get { return new TU16(0); }
        }
        #endregion
        #region Serialization methods
        public override void ToBinaryStream(BinaryWriter /*!*/ writer)
        {
            try
            {
			}
			catch (Exception)
			{
				throw;
			}
        }
        
        public override void ParseBinaryStream(BinaryReader /*!*/ reader, int count)
        {
            try
            {

                // The reply carries nothing to read, so only the status changes.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        public const byte Id = 0xA0;
        #endregion
    }
    /// <summary>
    /// Request without fields for Id 0xA1. The window comes back in GetPulseBlockWindow_Response.
    /// </summary>
    [Request]
    public class GetPulseBlockWindow_Request : DeviceRequest<GetPulseBlockWindow_Request>
	{
		#region Constructor(s)
        public GetPulseBlockWindow_Request() : base()
            {    }
	    #endregion
        #region Properties
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id { get { return Id; } }
        public override string Func_Name { get { return "GetPulseBlockWindow"; } }
        public override byte Func_InterfaceId { get { return 21; } }

        public override TU16 DefaultTimeOut
        {
            get { return new TU16(0); }
        }
        #endregion
        #region Serialization methods
        /// <summary>
        /// The request declares no fields, so its body is empty.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter /*!*/ writer)
        {
            try
            {
			}
			catch (Exception)
			{
				throw;
			}
        }
        
        public override void ParseBinaryStream(BinaryReader /*!*/ reader, int count)
        {
            try
            {

                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        public const byte Id = 0xA1;
        #endregion
    }
    /// <summary>
    /// Same layout as SetPulseBlockWindow_Request, start then stop as TU32, so a window read here
    /// can be sent again by building that request from Start and Stop.
    /// </summary>
    [Response]
    public class GetPulseBlockWindow_Response : DeviceResponse<GetPulseBlockWindow_Response>
	{
		#region Variables
		/// <summary>
		/// Both fields hold new TU32 instances until a constructor argument, a setter or
		/// ParseBinaryStream replaces them.
		/// </summary>
		private TU32 start;
		private TU32 stop;
		#endregion
		#region Constructor(s)
        public GetPulseBlockWindow_Response() : base()
            { start = new TU32(); stop = new TU32(); }

        public GetPulseBlockWindow_Response( TU32 start, TU32 stop ) : base()
            { this.start = start; this.stop = stop; }
	    #endregion
        #region Properties

		///<summary>
		///The starting point of the blocking window.
		///Note: the position is returned as a time-delta between the transmission
		///      time point and the time-of-interest.
		///</summary>
		public TU32 Start
		{
			get { return start; }
			set { start = value; }
		}

		///<summary>
		///The ending point of the blocking window.
		///Note: the position is returned as a time-delta between the transmission
		///      time point and the time-of-interest.
		///</summary>
		public TU32 Stop
		{
			get { return stop; }
			set { stop = value; }
		}

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id { get { return Id; } }
        public override string Func_Name { get { return "GetPulseBlockWindow"; } }
        public override byte Func_InterfaceId { get { return 21; } }

        public override TU16 DefaultTimeOut
        {
            get { return new TU16(0); }
        }
        #endregion
        #region Serialization methods
        public override void ToBinaryStream(BinaryWriter /*!*/ writer)
        {
            try
            {
				// Start is written before stop. ParseBinaryStream reads in the same order, and
				// this layout matches SetPulseBlockWindow_Request.
				start.ToBinaryStream(writer);
				stop.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
        }
        
        public override void ParseBinaryStream(BinaryReader /*!*/ reader, int count)
        {
            try
            {
				// Mirrors the write order. A failure on the second read leaves start already
				// updated, and Parsed is set to Failed.
				Globals.UnPack(reader, out start);
				Globals.UnPack(reader, out stop);

                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        /// <summary>
        /// Same value as GetPulseBlockWindow_Request.Id.
        /// </summary>
        public const byte Id = 0xA1;
        #endregion
    }
    /// <summary>
    /// Sends one RfePowerState through the shared enum helper. Its Id 0x01 is reused by
    /// RfePowerStateSet_Response.
    /// </summary>
    [Request]
    public class RfePowerStateSet_Request : DeviceRequest<RfePowerStateSet_Request>
	{
		#region Variables
		/// <summary>
		/// Holds RfePowerState.Invalid when the request is built without an argument, so an unset
		/// request still serializes and carries that member.
		/// </summary>
		private RfePowerState state;
		#endregion
		#region Constructor(s)
        public RfePowerStateSet_Request() : base()
            { state = RfePowerState.Invalid; }

        public RfePowerStateSet_Request( RfePowerState state ) : base()
            { this.state = state; }
	    #endregion
        #region Properties

		///<summary>
		///Requested power state.
		///</summary>
		public RfePowerState State
		{
			get { return state; }
			set { state = value; }
		}

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id { get { return Id; } }
        public override string Func_Name { get { return "RfePowerStateSet"; } }
        public override byte Func_InterfaceId { get { return 21; } }

        public override TU16 DefaultTimeOut
        {
            get { return new TU16(0); }
        }
        #endregion
        #region Serialization methods
        public override void ToBinaryStream(BinaryWriter /*!*/ writer)
        {
            try
            {
				// Written with WriteEnum so that ParseBinaryStream, which uses ReadEnum with the
				// same type argument, gets the same value back.
				CalrivoSerializeRoot.WriteEnum<RfePowerState>(state, writer);
			}
			catch (Exception)
			{
				throw;
			}
        }
        
        public override void ParseBinaryStream(BinaryReader /*!*/ reader, int count)
        {
            try
            {
				// If ReadEnum throws, the field keeps its previous value, and the catch block sets
				// Failed and rethrows.
				state = (RfePowerState)CalrivoSerializeRoot.ReadEnum<RfePowerState>(reader);

                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        public const byte Id = 0x01;
        #endregion
    }
    /// <summary>
    /// Reply to RfePowerStateSet_Request without payload, sharing Id 0x01.
    /// </summary>
    [Response]
    public class RfePowerStateSet_Response : DeviceResponse<RfePowerStateSet_Response>
	{
		#region Constructor(s)
        public RfePowerStateSet_Response() : base()
            {    }
	    #endregion
        #region Properties
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id { get { return Id; } }
        public override string Func_Name { get { return "RfePowerStateSet"; } }
        public override byte Func_InterfaceId { get { return 21; } }

        public override TU16 DefaultTimeOut
        {
            get { return new TU16(0); }
        }
        #endregion
        #region Serialization methods
        public override void ToBinaryStream(BinaryWriter /*!*/ writer)
        {
            try
            {
			}
			catch (Exception)
			{
				throw;
			}
        }
        
        public override void ParseBinaryStream(BinaryReader /*!*/ reader, int count)
        {
            try
            {

                // The reply carries nothing to read, so only the status changes.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        public const byte Id = 0x01;
        #endregion
    }
    /// <summary>
    /// Request without fields for Id 0x03. The pin list comes back in RfeIoRead_Response.
    /// </summary>
    [Request]
    public class RfeIoRead_Request : DeviceRequest<RfeIoRead_Request>
	{
		#region Constructor(s)
        public RfeIoRead_Request() : base()
            {    }
	    #endregion
        #region Properties
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id { get { return Id; } }
        public override string Func_Name { get { return "RfeIoRead"; } }
        public override byte Func_InterfaceId { get { return 21; } }

        public override TU16 DefaultTimeOut
        {
            get { return new TU16(0); }
        }
        #endregion
        #region Serialization methods
        /// <summary>
        /// The request declares no fields, so its body is empty.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter /*!*/ writer)
        {
            try
            {
			}
			catch (Exception)
			{
				throw;
			}
        }
        
        public override void ParseBinaryStream(BinaryReader /*!*/ reader, int count)
        {
            try
            {

                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        public const byte Id = 0x03;
        #endregion
    }
    /// <summary>
    /// Returns a set of IoPin entries as a TArray, and that array is the entire payload.
    /// </summary>
    [Response]
    public class RfeIoRead_Response : DeviceResponse<RfeIoRead_Response>
	{
		#region Variables
		/// <summary>
		/// The parameterless constructor starts this as an empty array, so the response can be
		/// serialized before any pins are assigned.
		/// </summary>
		private TArray<IoPin> ioPins;
		#endregion
		#region Constructor(s)
        public RfeIoRead_Response() : base()
            { ioPins = new TArray<IoPin>(); }

        public RfeIoRead_Response( TArray<IoPin> ioPins ) : base()
            { this.ioPins = ioPins; }
	    #endregion
        #region Properties

		///<summary>
		///A detailed enumeration of all RFE HW IO pin settings.
		///</summary>
		public IoPin[] IoPins
		{
			// The accessors convert between IoPin[] and TArray<IoPin> in both directions, which is
			// why the property type differs from the field type.
			get { return ioPins; }
			set { ioPins = value; }
		}

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id { get { return Id; } }
        public override string Func_Name { get { return "RfeIoRead"; } }
        public override byte Func_InterfaceId { get { return 21; } }

        public override TU16 DefaultTimeOut
        {
            get { return new TU16(0); }
        }
        #endregion
        #region Serialization methods
        public override void ToBinaryStream(BinaryWriter /*!*/ writer)
        {
            try
            {
				// The element encoding of each IoPin is left to TArray. ParseBinaryStream reads
				// the entries back through the UnPack overload chosen by the out parameter's type.
				ioPins.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
        }
        
        public override void ParseBinaryStream(BinaryReader /*!*/ reader, int count)
        {
            try
            {
				// UnPack replaces the whole array through its out parameter. The number of entries
				// comes from the stream, because count is not passed on.
				Globals.UnPack(reader, out ioPins);

                // Complete is set only after the full array has been read.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        public const byte Id = 0x03;
        #endregion
    }
    /// <summary>
    /// Sets one pin. The payload is the pin id, written through the enum helper, followed by a
    /// TBool, and the matching response has no payload.
    /// </summary>
    [Request]
    public class RfeIoWrite_Request : DeviceRequest<RfeIoWrite_Request>
	{
		#region Variables
		/// <summary>
		/// Starts as EdmIoPinId.None with on set to a false TBool when the request is built without
		/// arguments.
		/// </summary>
		private EdmIoPinId pin;
		private TBool on;
		#endregion
		#region Constructor(s)
        public RfeIoWrite_Request() : base()
            { pin = EdmIoPinId.None; on = new TBool(false); }

        public RfeIoWrite_Request( EdmIoPinId pin, TBool on ) : base()
            { this.pin = pin; this.on = on; }
	    #endregion
        #region Properties

		///<summary>
		///The identifier of the pin to toggle.
		///</summary>
		public EdmIoPinId Pin
		{
			get { return pin; }
			set { pin = value; }
		}

		///<summary>
		///The desired new voltage-level on the specified pin.
		///</summary>
		public TBool On
		{
			get { return on; }
			set { on = value; }
		}

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id { get { return Id; } }
        public override string Func_Name { get { return "RfeIoWrite"; } }
        public override byte Func_InterfaceId { get { return 21; } }

        public override TU16 DefaultTimeOut
        {
            get { return new TU16(0); }
        }
        #endregion
        #region Serialization methods
        public override void ToBinaryStream(BinaryWriter /*!*/ writer)
        {
            try
            {
				// The pin id goes first and the TBool second. ParseBinaryStream reads them in that
				// order, so both methods must change together.
				CalrivoSerializeRoot.WriteEnum<EdmIoPinId>(pin, writer);
				on.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
        }
        
        public override void ParseBinaryStream(BinaryReader /*!*/ reader, int count)
        {
            try
            {
				// Reads the pin, then the level. If the second read throws, pin already holds its
				// new value, and Parsed becomes Failed.
				pin = (EdmIoPinId)CalrivoSerializeRoot.ReadEnum<EdmIoPinId>(reader);
				Globals.UnPack(reader, out on);

                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        /// <summary>
        /// Shared with RfeIoWrite_Response.
        /// </summary>
        public const byte Id = 0x04;
        #endregion
    }
    /// <summary>
    /// Reply to RfeIoWrite_Request without payload, sharing Id 0x04.
    /// </summary>
    [Response]
    public class RfeIoWrite_Response : DeviceResponse<RfeIoWrite_Response>
	{
		#region Constructor(s)
        public RfeIoWrite_Response() : base()
            {    }
	    #endregion
        #region Properties
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id { get { return Id; } }
        public override string Func_Name { get { return "RfeIoWrite"; } }
        public override byte Func_InterfaceId { get { return 21; } }

        public override TU16 DefaultTimeOut
        {
            get { return new TU16(0); }
        }
        #endregion
        #region Serialization methods
        public override void ToBinaryStream(BinaryWriter /*!*/ writer)
        {
            try
            {
			}
			catch (Exception)
			{
				throw;
			}
        }
        
        public override void ParseBinaryStream(BinaryReader /*!*/ reader, int count)
        {
            try
            {

                // The reply carries nothing to read, so only the status changes.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        public const byte Id = 0x04;
        #endregion
    }
    /// <summary>
    /// Asks for an EEPROM address range given as two TU8 values, start first and then end.
    /// RfeEepromRead_Response carries the data under the same Id 0x05.
    /// </summary>
    [Request]
    public class RfeEepromRead_Request : DeviceRequest<RfeEepromRead_Request>
	{
		#region Variables
		/// <summary>
		/// Both addresses default to 0, so a request built without arguments sends start 0 and end
		/// 0.
		/// </summary>
		private TU8 startAddress;
		private TU8 endAddress;
		#endregion
		#region Constructor(s)
        public RfeEepromRead_Request() : base()
            { startAddress = new TU8(0); endAddress = new TU8(0); }

        public RfeEepromRead_Request( TU8 startAddress, TU8 endAddress ) : base()
            { this.startAddress = startAddress; this.endAddress = endAddress; }
	    #endregion
        #region Properties

		///<summary>
		///The EEPROM start address to read.
		///</summary>
		public TU8 StartAddress
		{
			get { return startAddress; }
			set { startAddress = value; }
		}

		///<summary>
		///The EEPROM end address to read.
		///</summary>
		public TU8 EndAddress
		{
			get { return endAddress; }
			set { endAddress = value; }
		}

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id { get { return Id; } }
        public override string Func_Name { get { return "RfeEepromRead"; } }
        public override byte Func_InterfaceId { get { return 21; } }

        public override TU16 DefaultTimeOut
        {
            get { return new TU16(0); }
        }
        #endregion
        #region Serialization methods
        public override void ToBinaryStream(BinaryWriter /*!*/ writer)
        {
            try
            {
				// Start address before end address. This order is mirrored in ParseBinaryStream.
				startAddress.ToBinaryStream(writer);
				endAddress.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
        }
        
        public override void ParseBinaryStream(BinaryReader /*!*/ reader, int count)
        {
            try
            {
				// Reads start then end, as written by ToBinaryStream. A failure on the second read
				// leaves startAddress updated and sets Parsed to Failed.
				Globals.UnPack(reader, out startAddress);
				Globals.UnPack(reader, out endAddress);

                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        public const byte Id = 0x05;
        #endregion
    }
    /// <summary>
    /// Returns the EEPROM data as a TArray&lt;TU8&gt;. The response does not hold the requested
    /// addresses, so code that matches data to addresses has to keep the request.
    /// </summary>
    [Response]
    public class RfeEepromRead_Response : DeviceResponse<RfeEepromRead_Response>
	{
		#region Variables
		/// <summary>
		/// The parameterless constructor starts this as an empty array, so an unfilled response
		/// serializes without error.
		/// </summary>
		private TArray<TU8> eepromData;
		#endregion
		#region Constructor(s)
        public RfeEepromRead_Response() : base()
            { eepromData = new TArray<TU8>(); }

        public RfeEepromRead_Response( TArray<TU8> eepromData ) : base()
            { this.eepromData = eepromData; }
	    #endregion
        #region Properties

		///<summary>
		///The EEPROM data read.
		///</summary>
		public TU8[] EepromData
		{
			// The property exposes TU8[] while the field is a TArray<TU8>, so reads and writes
			// both go through TArray's conversions.
			get { return eepromData; }
			set { eepromData = value; }
		}

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id { get { return Id; } }
        public override string Func_Name { get { return "RfeEepromRead"; } }
        public override byte Func_InterfaceId { get { return 21; } }

        public override TU16 DefaultTimeOut
        {
            get { return new TU16(0); }
        }
        #endregion
        #region Serialization methods
        public override void ToBinaryStream(BinaryWriter /*!*/ writer)
        {
            try
            {
				// The data array is the only field, so the body is exactly the array's own
				// encoding.
				eepromData.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
        }
        
        public override void ParseBinaryStream(BinaryReader /*!*/ reader, int count)
        {
            try
            {
				// UnPack replaces the field through its out parameter. How many bytes of data are
				// read comes from the stream through UnPack, not from count.
				Globals.UnPack(reader, out eepromData);

                // Complete is set only after the whole data array has been read.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Failed is recorded before the exception is rethrown, so the status matches what
                // the caller catches.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        /// <summary>
        /// Same value as RfeEepromRead_Request.Id, which pairs the data with its request type.
        /// </summary>
        public const byte Id = 0x05;
        #endregion
    }
    #endregion
}
#endregion
