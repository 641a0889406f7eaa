/*
 * Defines the request and response message pairs for interface 17 that start and stop temperature
 * measurement, start and stop static-control measurement, and query the run status, plus the
 * PrismZero variable. Each request and its response share one function id, from 6 to 10, which is
 * both a public Id constant and the value returned by Func_Id, along with the same Func_Name and
 * Func_InterfaceId. ToBinaryStream writes the fields of a message one after another, and
 * ParseBinaryStream reads them back in the same order, then sets Parsed to Complete, or to Failed
 * before rethrowing. Most messages have no fields. Only StartMeasureStaticControl_Request,
 * GetRunStatus_Response and PrismZero serialize any data.
 */
using System;
using System.IO;
using System.ComponentModel;

using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Deflection
{
    #region Get/Set State

     /// <summary>
     /// Request with function id 6 on interface 17. It has no fields, so writing it produces no
     /// payload bytes, and parsing reads nothing before it marks itself complete.
     /// </summary>
     [RequestAttribute]
    public class StartMeasureTemperature_Request : DeviceRequest<StartMeasureTemperature_Request>
    {
        /// <summary>
        /// Must equal the literal returned by Func_Id. The two are written out separately, so
        /// changing one without the other makes them disagree.
        /// </summary>
        public const byte Id = 6;
        
        public StartMeasureTemperature_Request()
        {

        }
        
        /// <summary>
        /// DefaultValueAttribute(false) declares false as the default for designers and serializers
        /// that honour the attribute. This matches the constant that the getter always returns.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public override global::System.Boolean IsInternal
        {
            get
            {
                return false;
            }
        }     
        
        /// <summary>
        /// Hard-coded to 6, the same as Id and the same as the paired response's Func_Id.
        /// </summary>
        public override Byte Func_Id
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// The operation name without the _Request suffix, so the request and response of a pair
        /// report the same name.
        /// </summary>
        public override String Func_Name
        {
            get
            {
                return "StartMeasureTemperature";
            }
        }

        /// <summary>
        /// Interface 17 is shared by every message and by the variable in this file.
        /// </summary>
        public override Byte Func_InterfaceId
        {
            get
            {
                return 17;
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
        /// convert as a stream of byte
        /// </summary>
        /// <param name="writer">writer</param>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            // The catch only rethrows the exception unchanged. Unlike parsing, serialization
            // records no status when it fails.
            try
            {
           

            }
            catch (System.Exception)
            {
               throw;
            }
        }

        /// <summary>
        /// convert from a stream of byte
        /// </summary>
        /// <param name="reader">reader</param>
        /// <param name="count">count</param>
        public override void ParseBinaryStream(BinaryReader reader, Int32 count)
        {
            try
            {
           

                // There are no fields to read, so nothing is consumed from the reader before
                // success is recorded.
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // Parsed is set to Failed before the rethrow, so code that catches the exception
                // can still check Parsed and see that parsing did not finish.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }    
    }

     /// <summary>
     /// Response paired with StartMeasureTemperature_Request. It has the same function id 6, name
     /// and interface 17, and it also carries no payload.
     /// </summary>
     [ResponseAttribute]
    public class StartMeasureTemperature_Response : DeviceResponse<StartMeasureTemperature_Response>
    {       
        /// <summary>
        /// Kept equal to the request's Id and to this class's Func_Id.
        /// </summary>
        public const byte Id = 6;    
        
        public StartMeasureTemperature_Response()
        {

        }
        
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public override global::System.Boolean IsInternal
        {
            get
            {
                return false;
            }
        }     
        
        public override Byte Func_Id
        {
            get
            {
                return 6;
            }
        }

        public override String Func_Name
        {
            get
            {
                return "StartMeasureTemperature";
            }
        }

        public override Byte Func_InterfaceId
        {
            get
            {
                return 17;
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
        /// convert as a stream of byte
        /// </summary>
        /// <param name="writer">writer</param>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            // The message has no fields, so nothing is written. The catch only passes any
            // exception through.
            try
            {
            

            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// convert from a stream of byte
        /// </summary>
        /// <param name="reader">reader</param>
        /// <param name="count">count</param>
        public override void ParseBinaryStream(BinaryReader reader, Int32 count)
        {
            try
            {
           

                // Parsing a response without fields always succeeds unless the base class or the
                // reader throws.
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }    
    }

    /// <summary>
    /// Request with function id 7 that stops temperature measurement. Like the start request, it
    /// has no payload.
    /// </summary>
    [RequestAttribute]
    public class StopMeasureTemperature_Request : DeviceRequest<StopMeasureTemperature_Request>
    {
        /// <summary>
        /// Must equal the literal returned by Func_Id below and the Id of
        /// StopMeasureTemperature_Response.
        /// </summary>
        public const byte Id = 7;
        
        public StopMeasureTemperature_Request()
        {

        }
        
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public override global::System.Boolean IsInternal
        {
            get
            {
                return false;
            }
        }     
        
        public override Byte Func_Id
        {
            get
            {
                return 7;
            }
        }

        public override String Func_Name
        {
            get
            {
                // Shares this name with the response class, which lets the pair be matched by name
                // as well as by id.
                return "StopMeasureTemperature";
            }
        }

        public override Byte Func_InterfaceId
        {
            get
            {
                return 17;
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
        /// convert as a stream of byte
        /// </summary>
        /// <param name="writer">writer</param>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
           

            }
            catch (System.Exception)
            {
               throw;
            }
        }

        /// <summary>
        /// convert from a stream of byte
        /// </summary>
        /// <param name="reader">reader</param>
        /// <param name="count">count</param>
        public override void ParseBinaryStream(BinaryReader reader, Int32 count)
        {
            try
            {
           

                // Nothing is read from the reader, so it stays at the same position after this
                // call.
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }    
    }

     /// <summary>
     /// Response paired with StopMeasureTemperature_Request, sharing function id 7 and interface
     /// 17, with an empty payload.
     /// </summary>
     [ResponseAttribute]
    public class StopMeasureTemperature_Response : DeviceResponse<StopMeasureTemperature_Response>
    {       
        /// <summary>
        /// Kept equal to Func_Id and to the request's Id.
        /// </summary>
        public const byte Id = 7;    
        
        public StopMeasureTemperature_Response()
        {

        }
        
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public override global::System.Boolean IsInternal
        {
            get
            {
                return false;
            }
        }     
        
        public override Byte Func_Id
        {
            get
            {
                return 7;
            }
        }

        public override String Func_Name
        {
            get
            {
                return "StopMeasureTemperature";
            }
        }

        public override Byte Func_InterfaceId
        {
            get
            {
                return 17;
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
        /// convert as a stream of byte
        /// </summary>
        /// <param name="writer">writer</param>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
            

            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// convert from a stream of byte
        /// </summary>
        /// <param name="reader">reader</param>
        /// <param name="count">count</param>
        public override void ParseBinaryStream(BinaryReader reader, Int32 count)
        {
            try
            {
           

                // Completion is recorded without reading any bytes, because this response has no
                // fields.
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }    
    }

    /// <summary>
    /// Request with function id 8 on interface 17. Unlike the other requests here, it carries a
    /// payload: a single TU32 interval.
    /// </summary>
    [RequestAttribute]
    public class StartMeasureStaticControl_Request : DeviceRequest<StartMeasureStaticControl_Request>
    {
        public const byte Id = 8;
        
        /// <summary>
        /// The only payload field. ToBinaryStream writes it, and ParseBinaryStream overwrites it.
        /// </summary>
        private TU32 interval;

        public StartMeasureStaticControl_Request()
        {
            // Starts from a freshly constructed TU32, so a request built without arguments still
            // has a value to serialize.
            this.interval = new TU32();
        }

        public StartMeasureStaticControl_Request(TU32 interval)
        {
            // The given value is stored as is, with no range check.
            this.interval = interval;
        }
        
        /// <summary>
        /// Stores and returns the field without validation. Setting it after construction changes
        /// what the next ToBinaryStream call writes.
        /// </summary>
        public TU32 Interval
        {
            set
            { 
                this.interval = value;
            }

            get
            {
                return this.interval;
            }
        }

        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public override global::System.Boolean IsInternal
        {
            get
            {
                return false;
            }
        }     
        
        public override Byte Func_Id
        {
            get
            {
                return 8;
            }
        }

        public override String Func_Name
        {
            get
            {
                return "StartMeasureStaticControl";
            }
        }

        public override Byte Func_InterfaceId
        {
            get
            {
                return 17;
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
        /// convert as a stream of byte
        /// </summary>
        /// <param name="writer">writer</param>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
           
               // The interval is the whole payload. ParseBinaryStream must read back a TU32 as its
               // only field for the bytes to line up.
               interval.ToBinaryStream(writer);

            }
            catch (System.Exception)
            {
               throw;
            }
        }

        /// <summary>
        /// convert from a stream of byte
        /// </summary>
        /// <param name="reader">reader</param>
        /// <param name="count">count</param>
        public override void ParseBinaryStream(BinaryReader reader, Int32 count)
        {
            try
            {
           
                // Reads a TU32 from the reader into interval, mirroring the single write above.
                // Any exception from the read lands in the catch below, which records Failed.
                Globals.UnPack<TU32>(reader, out interval);        

                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }    
    }

     /// <summary>
     /// Response paired with StartMeasureStaticControl_Request, with function id 8 on interface 17.
     /// The request carries an interval, but this response has no fields.
     /// </summary>
     [ResponseAttribute]
    public class StartMeasureStaticControl_Response : DeviceResponse<StartMeasureStaticControl_Response>
    {       
        /// <summary>
        /// Kept equal to Func_Id and to the request's Id of 8.
        /// </summary>
        public const byte Id = 8;    
        
        public StartMeasureStaticControl_Response()
        {

        }
        
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public override global::System.Boolean IsInternal
        {
            get
            {
                return false;
            }
        }     
        
        public override Byte Func_Id
        {
            get
            {
                return 8;
            }
        }

        public override String Func_Name
        {
            get
            {
                return "StartMeasureStaticControl";
            }
        }

        public override Byte Func_InterfaceId
        {
            get
            {
                return 17;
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
        /// convert as a stream of byte
        /// </summary>
        /// <param name="writer">writer</param>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            // Writes no bytes, even though the matching request serializes an interval.
            try
            {
            

            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// convert from a stream of byte
        /// </summary>
        /// <param name="reader">reader</param>
        /// <param name="count">count</param>
        public override void ParseBinaryStream(BinaryReader reader, Int32 count)
        {
            try
            {
           

                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }    
    }

    /// <summary>
    /// Request with function id 9 that stops static-control measurement. It has no fields, so its
    /// payload is empty.
    /// </summary>
    [RequestAttribute]
    public class StopMeasureStaticControl_Request : DeviceRequest<StopMeasureStaticControl_Request>
    {
        /// <summary>
        /// Must equal the literal returned by Func_Id and the Id of
        /// StopMeasureStaticControl_Response.
        /// </summary>
        public const byte Id = 9;
        
        public StopMeasureStaticControl_Request()
        {

        }
        
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public override global::System.Boolean IsInternal
        {
            get
            {
                return false;
            }
        }     
        
        public override Byte Func_Id
        {
            get
            {
                return 9;
            }
        }

        public override String Func_Name
        {
            get
            {
                return "StopMeasureStaticControl";
            }
        }

        public override Byte Func_InterfaceId
        {
            get
            {
                return 17;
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
        /// convert as a stream of byte
        /// </summary>
        /// <param name="writer">writer</param>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
           

            }
            catch (System.Exception)
            {
               throw;
            }
        }

        /// <summary>
        /// convert from a stream of byte
        /// </summary>
        /// <param name="reader">reader</param>
        /// <param name="count">count</param>
        public override void ParseBinaryStream(BinaryReader reader, Int32 count)
        {
            try
            {
           

                // There is nothing to parse, so completion is recorded immediately.
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }    
    }

     /// <summary>
     /// Response paired with StopMeasureStaticControl_Request, sharing function id 9 and interface
     /// 17, with no payload.
     /// </summary>
     [ResponseAttribute]
    public class StopMeasureStaticControl_Response : DeviceResponse<StopMeasureStaticControl_Response>
    {       
        /// <summary>
        /// Kept equal to Func_Id and to the request's Id.
        /// </summary>
        public const byte Id = 9;    
        
        public StopMeasureStaticControl_Response()
        {

        }
        
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public override global::System.Boolean IsInternal
        {
            get
            {
                return false;
            }
        }     
        
        public override Byte Func_Id
        {
            get
            {
                return 9;
            }
        }

        public override String Func_Name
        {
            get
            {
                return "StopMeasureStaticControl";
            }
        }

        public override Byte Func_InterfaceId
        {
            get
            {
                return 17;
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
        /// convert as a stream of byte
        /// </summary>
        /// <param name="writer">writer</param>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
            

            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// convert from a stream of byte
        /// </summary>
        /// <param name="reader">reader</param>
        /// <param name="count">count</param>
        public override void ParseBinaryStream(BinaryReader reader, Int32 count)
        {
            try
            {
           

                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }    
    }

    /// <summary>
    /// Request with function id 10 that asks for the run status. It sends no payload, and the
    /// status values come back in GetRunStatus_Response.
    /// </summary>
    [RequestAttribute]
    public class GetRunStatus_Request : DeviceRequest<GetRunStatus_Request>
    {
        /// <summary>
        /// Must equal Func_Id and the Id of GetRunStatus_Response.
        /// </summary>
        public const byte Id = 10;
        
        public GetRunStatus_Request()
        {

        }
        
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public override global::System.Boolean IsInternal
        {
            get
            {
                return false;
            }
        }     
        
        public override Byte Func_Id
        {
            get
            {
                return 10;
            }
        }

        public override String Func_Name
        {
            get
            {
                return "GetRunStatus";
            }
        }

        public override Byte Func_InterfaceId
        {
            get
            {
                return 17;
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
        /// convert as a stream of byte
        /// </summary>
        /// <param name="writer">writer</param>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            // The request has no fields, so nothing is written here. The catch only rethrows.
            try
            {
           

            }
            catch (System.Exception)
            {
               throw;
            }
        }

        /// <summary>
        /// convert from a stream of byte
        /// </summary>
        /// <param name="reader">reader</param>
        /// <param name="count">count</param>
        public override void ParseBinaryStream(BinaryReader reader, Int32 count)
        {
            try
            {
           

                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }    
    }

     /// <summary>
     /// Response with function id 10 carrying two values: a RunStatus enum and a TBool heating
     /// flag, serialized in that order.
     /// </summary>
     [ResponseAttribute]
    public class GetRunStatus_Response : DeviceResponse<GetRunStatus_Response>
    {       
        public const byte Id = 10;
        
        /// <summary>
        /// Serialized first, through CalrivoSerializeRoot's enum helpers instead of a
        /// ToBinaryStream method of its own.
        /// </summary>
        private RunStatus runStatus;

        /// <summary>
        /// Serialized second, right after runStatus.
        /// </summary>
        private TBool heating;

        public GetRunStatus_Response()
        {
            // A response built without arguments reports NotInRun and a freshly constructed TBool
            // until it is parsed or its properties are set.
            this.runStatus = RunStatus.NotInRun;
            this.heating = new TBool();
        }

        /// <summary>
        /// Stores both arguments as given, with no check that runStatus is a defined member of
        /// RunStatus.
        /// </summary>
        public GetRunStatus_Response(RunStatus runStatus, TBool heating)
        {
            this.runStatus = runStatus;
            this.heating = heating;
        }
        
        public RunStatus RunStatus
        {
            set
            { 
                this.runStatus = value;
            }

            get
            {
                return this.runStatus;
            }
        }

        public TBool Heating
        {
            set
            { 
                this.heating = value;
            }

            get
            {
                return this.heating;
            }
        }

        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public override global::System.Boolean IsInternal
        {
            get
            {
                return false;
            }
        }     
        
        public override Byte Func_Id
        {
            get
            {
                return 10;
            }
        }

        public override String Func_Name
        {
            get
            {
                return "GetRunStatus";
            }
        }

        public override Byte Func_InterfaceId
        {
            get
            {
                return 17;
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
        /// convert as a stream of byte
        /// </summary>
        /// <param name="writer">writer</param>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
           
                // The order is status first, then heating. ParseBinaryStream reads the same two
                // values in this order, so swapping either side would assign bytes to the wrong
                // field.
                CalrivoSerializeRoot.WriteEnum<RunStatus>(this.runStatus, writer);
               heating.ToBinaryStream(writer);

            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// convert from a stream of byte
        /// </summary>
        /// <param name="reader">reader</param>
        /// <param name="count">count</param>
        public override void ParseBinaryStream(BinaryReader reader, Int32 count)
        {
            try
            {
           
                // Reads the status before heating, matching the write order. The result of
                // ReadEnum is cast to RunStatus and stored directly.
                this.runStatus = (RunStatus)CalrivoSerializeRoot.ReadEnum<RunStatus>(reader);
                // Reads heating last. If this read throws, runStatus already holds the newly read
                // value, and Parsed becomes Failed.
                Globals.UnPack<TBool>(reader, out heating);        

                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }    
    }
    #endregion    

    #region Variables

    /// <summary>
    /// Variable with id 4353, category 1 and interface 17. It holds two TD64 angles, a TS16 coarse
    /// value and a TS32 fine value. Equality compares all four fields, and its binary form is the
    /// four fields in declaration order.
    /// </summary>
    [VariableAttribute] 
    public class PrismZero : VariableType
    {
        /// <summary>
        /// First field in both the equality check and the serialized layout.
        /// </summary>
        private TD64 angleAtIndex;

        private TS16 coarse;

        private TS32 fine;

        /// <summary>
        /// Last field in both the equality check and the serialized layout.
        /// </summary>
        private TD64 angleAtZero;

        public const UInt16 VariableId = 4353;

        public PrismZero()
        {
            // All four fields get explicit zeros, so two default instances hold the same values
            // and serialize to the same bytes.
            this.angleAtIndex = new TD64(0d);
            this.coarse = new TS16((short)0);
            this.fine = new TS32(0);
            this.angleAtZero = new TD64(0d);
        }

        /// <summary>
        /// Stores the four arguments as given, in the same order as the serialized layout.
        /// </summary>
        public PrismZero(TD64 angleAtIndex, TS16 coarse, TS32 fine, TD64 angleAtZero)
        {
            this.angleAtIndex = angleAtIndex;
            this.coarse = coarse;
            this.fine = fine;
            this.angleAtZero = angleAtZero;
        }

        public TD64 AngleAtIndex
        {
            set
            { 
                this.angleAtIndex = value;
            }

            get
            {
                return this.angleAtIndex;
            }
        }

        public TS16 Coarse
        {
            set
            { 
                this.coarse = value;
            }

            get
            {
                return this.coarse;
            }
        }

        public TS32 Fine
        {
            set
            { 
                this.fine = value;
            }

            get
            {
                return this.fine;
            }
        }

        public TD64 AngleAtZero
        {
            set
            { 
                this.angleAtZero = value;
            }

            get
            {
                return this.angleAtZero;
            }
        }

        /// <summary>
        /// Returns the VariableId constant instead of repeating the literal, so the two cannot
        /// drift apart.
        /// </summary>
        public override UInt16 Variable_Id
        {
            get
            {
                return PrismZero.VariableId;
            }
        }

        public override UInt16 Category
        {
            get
            {
                return 1;
            }
        }

        public override Byte Func_InterfaceId
        {
            get
            {
                return 17;
            }
        }

        /// <summary>
        /// GetHashCode overridden
        /// </summary>
        public override Int32 GetHashCode()
        {
            // Every instance hashes to 0. As a result, instances that Equals treats as equal
            // always share a hash code, whatever their field values.
            return 0;
        }

        /// <summary>
        /// Equals overridden
        /// </summary>
        public override Boolean Equals(object obj)
        {
            // A null argument is never equal. This also covers the case where operator == is
            // called with a non-null left side and a null right side.
            if (obj == null)
            {
                return false;
            }

            // Requires an exact type match. An instance of a subclass is not compared field by
            // field here; it falls through to base.Equals.
            if (obj.GetType() == typeof(PrismZero))
            {
                PrismZero value = (PrismZero)obj;
                // Compares the fields in declaration order, and the first mismatch returns false.
                // For example, two instances that differ only in fine pass the first two checks
                // and fail at the third.
                if (!angleAtIndex.Equals(value.angleAtIndex))
                {
                   return false;
                }

                if (!coarse.Equals(value.coarse))
                {
                   return false;
                }

                if (!fine.Equals(value.fine))
                {
                   return false;
                }

                if (!angleAtZero.Equals(value.angleAtZero))
                {
                   return false;
                }

                return true;
            }

            // Reached only for objects that are not exactly PrismZero. The result then depends on
            // VariableType's Equals.
            return base.Equals(obj);
        }

        /// <summary>
        /// Overridden compare operator 
        /// </summary>
        public static Boolean operator == (PrismZero a, PrismZero b)
        {
            // Casting to object makes these null checks compare references, instead of calling
            // this operator again and recursing.
            if (((object)a == null) && ((object)b == null))
            {
                return true;
            }

            // Here a is null and b cannot be, so the result is false. When a is non-null and b is
            // null, a.Equals returns false through its null check.
            if ((object)a == null)
            {
                return false;
            }

            return a.Equals(b);
        }

        /// <summary>
        /// Overridden compare operator 
        /// </summary>
        public static Boolean operator != (PrismZero a, PrismZero b)
        {
            // Defined as the negation of ==, so the two operators always give opposite answers for
            // the same pair.
            return !(a == b);
        }

        /// <summary>
        /// convert as a stream of byte
        /// </summary>
        /// <param name="writer">writer</param>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
            
               // The write order is angleAtIndex, coarse, fine, angleAtZero. It must match the
               // UnPack order in ParseBinaryStream.
               angleAtIndex.ToBinaryStream(writer);

               coarse.ToBinaryStream(writer);

               fine.ToBinaryStream(writer);

               angleAtZero.ToBinaryStream(writer);

            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// convert from a stream of byte
        /// </summary>
        /// <param name="reader">reader</param>
        /// <param name="count">count</param>
        public override void ParseBinaryStream(BinaryReader reader, Int32 count)
        {
            try
            {
            

                // Reads the fields back in the write order. If a read fails part way, the fields
                // read before it keep their new values, the later fields are untouched, and Parsed
                // becomes Failed.
                Globals.UnPack<TD64>(reader, out angleAtIndex);        

                Globals.UnPack<TS16>(reader, out coarse);        

                Globals.UnPack<TS32>(reader, out fine);        

                Globals.UnPack<TD64>(reader, out angleAtZero);        

                // Complete is set only after all four reads have returned.
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }    
    }

    #endregion
}
