/*
 * Defines the wire messages for device interface 12: one event sent from the server carrying an
 * array of CompeareCoarseData, plus request/response pairs for SetCcdRegister, GetCcdRegister,
 * ReadLine, ReadPicture, StartFpga, CalcCoarseAngle and InitSensors. Each class holds its payload
 * in private fields exposed through properties. ToBinaryStream writes those fields to a
 * BinaryWriter in a fixed order, and ParseBinaryStream reads them back in the same order through
 * Globals.UnPack or CalrivoSerializeRoot.ReadEnum. ParseBinaryStream sets Parsed to Complete on
 * success and to Failed before rethrowing an exception. A request and its response report the same
 * Func_Id, Func_Name and DefaultTimeOut.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.AngleTest
{
#pragma warning disable 414, 3021, 1591
    /// <summary>
    /// Definition of DeviceEvents
    /// </summary>
    [DeviceEvent()]

    public class CompeareCoarse_Event : DeviceEventFromServer<CompeareCoarse_Event>
    {
        /// <summary>
        /// The public constant gives callers the function number at compile time, while the Func_Id
        /// override below is what code working through the base type reads. Both are 5 and must be
        /// changed together.
        /// </summary>
        public const byte Id = 5; 
        /// <summary>
        /// Kept in TArray form because serialization works on the wrapper. The CompeareData
        /// property converts it to and from a plain array for callers.
        /// </summary>
        private TArray<CompeareCoarseData> compeareData;
        public CompeareCoarse_Event()
        {
            // A freshly built event gets a new TArray rather than null, so ToBinaryStream can run
            // on it before any data is assigned.
            compeareData = new TArray<CompeareCoarseData>();
        }
        public CompeareCoarse_Event(TArray<CompeareCoarseData> compeareData)
        {
            // Stores the caller's instance directly, so later changes the caller makes to that
            // TArray are seen by this event.
            this.compeareData = compeareData;
        }
        /// <summary>
        /// Both accessors go through TArray's explicit conversion operators. Callers see a plain
        /// CompeareCoarseData[] while the field stays in the form ToBinaryStream needs.
        /// </summary>
        public CompeareCoarseData[] CompeareData
        {
            get { return (CompeareCoarseData[])compeareData; }
            set { compeareData = (TArray<CompeareCoarseData>)value; }
        }
        /// <summary>
        /// Literal kept equal to the Id constant above.
        /// </summary>
        public override byte Func_Id
        {
            get { return 5; }
        }
        /// <summary>
        /// DefaultValue(false) from System.ComponentModel tells designers and serializers that
        /// false is the default, which this override always returns.
        /// </summary>
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        public override string Func_Name
        {
            get { return "CompeareCoarse"; }
        }
        
        /// <summary>
        /// Every message class in this file returns 12 here, which places the event and all the
        /// request/response pairs on the same interface.
        /// </summary>
        public override byte Func_InterfaceId { get { return 12; } }
        
        /// <summary>
        /// The event's whole payload is the array, so the bytes on the wire are exactly what
        /// TArray.ToBinaryStream writes.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try {
                // The catch below only rethrows, so any writer or array failure reaches the caller
                // unchanged.
                compeareData.ToBinaryStream(writer);
            }
            catch (Exception) {
                throw;
            }
        }
        
        /// <summary>
        /// Replaces compeareData with whatever UnPack reads. Parsed becomes Complete only after
        /// UnPack returns without throwing.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, Int32 count)
        {
            try {
                Globals.UnPack(reader, out compeareData);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                // Failed is recorded before rethrowing, so code that catches the exception and
                // then checks Parsed sees the failure rather than an earlier status.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    } //CompeareCoarse_Event

    /// <summary>
    /// Definition of DeviceRequests
    /// </summary>
    [Request()]
    
    public class SetCcdRegister_Request : DeviceRequest<SetCcdRegister_Request>
    {
        /// <summary>
        /// SetCcdRegister_Response also uses 1, which keeps the request and its answer on the same
        /// function number.
        /// </summary>
        public const byte Id = 1; 
        /// <summary>
        /// Sensor selector, written first on the wire as an enum through CalrivoSerializeRoot.
        /// </summary>
        private CcdSensor sensor;
        private TU8 reg;
        private TU16 value;
        public SetCcdRegister_Request()
        {
            // With the parameterless constructor, Sensor starts as Vertical2, so a caller that
            // never sets Sensor sends the request for Vertical2.
            sensor = CcdSensor.Vertical2;
            reg = new TU8();
            value = new TU16();
        }
        /// <summary>
        /// Takes the three payload values as given. No check is made on the register or value.
        /// </summary>
        public SetCcdRegister_Request(CcdSensor sensor, TU8 reg, TU16 value)
        {
            this.sensor = sensor;
            this.reg = reg;
            this.value = value;
        }
        public CcdSensor Sensor
        {
            get { return sensor;}
            set {this.sensor = value;}
        }
        public TU8 Reg
        {
            get { return reg;}
            set {this.reg = value;}
        }
        public TU16 Value
        {
            get { return value;}
            set {this.value = value;}
        }

        /// <summary>
        /// Same DefaultValue pattern as the event: the property is fixed at false.
        /// </summary>
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        
        public override byte Func_Id { get { return 1; } }
        public override string Func_Name { get { return "SetCcdRegister"; } }
        
        public override byte Func_InterfaceId { get { return 12; } }

        /// <summary>
        /// Zero, as in every pair here except InitSensors.
        /// </summary>
        public override TU16 DefaultTimeOut { get { return (TU16)(ushort)0; } }

        /// <summary>
        /// Wire layout is sensor, then reg, then value. ParseBinaryStream reads the same three in
        /// the same order, and swapping either side alone would shift every later field.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try {
                // The enum goes through CalrivoSerializeRoot. The two value fields are then cast
                // to DeviceValueType and write themselves.
                CalrivoSerializeRoot.WriteEnum<CcdSensor>(sensor, writer);
                ((DeviceValueType)reg).ToBinaryStream(writer);
                ((DeviceValueType)value).ToBinaryStream(writer);
            }
            catch (Exception) {
                throw;
            }
        }
        
        public override void ParseBinaryStream(BinaryReader reader, Int32 count)
        {
            try {
                // ReadEnum's result is cast back to CcdSensor before it is stored.
                sensor = (CcdSensor)CalrivoSerializeRoot.ReadEnum<CcdSensor>(reader);
                // Each UnPack overwrites the field through its out parameter, in write order: reg
                // first, then value.
                Globals.UnPack(reader, out reg);
                Globals.UnPack(reader, out value);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    } //SetCcdRegister_Request
    
    /// <summary>
    /// The response carries no fields. A successful parse is the only content it brings back.
    /// </summary>
    [Response()]
    
    public class SetCcdRegister_Response : DeviceResponse<SetCcdRegister_Response>
    {
        /// <summary>
        /// Same function number as SetCcdRegister_Request.
        /// </summary>
        public const byte Id = 1; 
        public SetCcdRegister_Response()
        {
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        
        public override byte Func_Id { get { return 1; } }
        public override string Func_Name { get { return "SetCcdRegister"; } }
        
        public override byte Func_InterfaceId { get { return 12; } }

        public override TU16 DefaultTimeOut { get { return (TU16)(ushort)0; } }

        /// <summary>
        /// Writes nothing; the body is empty.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try {
            }
            catch (Exception) {
                throw;
            }
        }
        
        public override void ParseBinaryStream(BinaryReader reader, Int32 count)
        {
            try {
                // With nothing to read, parsing consumes no bytes and marks the message Complete
                // at once.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    } //SetCcdRegister_Response
    
    [Request()]
    
    public class GetCcdRegister_Request : DeviceRequest<GetCcdRegister_Request>
    {
        /// <summary>
        /// GetCcdRegister_Response also uses 2.
        /// </summary>
        public const byte Id = 2; 
        private CcdSensor sensor;
        private TU8 reg;
        public GetCcdRegister_Request()
        {
            // As in the other requests, a default-built instance targets Vertical2.
            sensor = CcdSensor.Vertical2;
            reg = new TU8();
        }
        public GetCcdRegister_Request(CcdSensor sensor, TU8 reg)
        {
            this.sensor = sensor;
            this.reg = reg;
        }
        public CcdSensor Sensor
        {
            get { return sensor;}
            set {this.sensor = value;}
        }
        public TU8 Reg
        {
            get { return reg;}
            set {this.reg = value;}
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        
        public override byte Func_Id { get { return 2; } }
        public override string Func_Name { get { return "GetCcdRegister"; } }
        
        public override byte Func_InterfaceId { get { return 12; } }

        public override TU16 DefaultTimeOut { get { return (TU16)(ushort)0; } }

        /// <summary>
        /// Layout is sensor then reg, with no value field. The value travels back in
        /// GetCcdRegister_Response.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try {
                CalrivoSerializeRoot.WriteEnum<CcdSensor>(sensor, writer);
                ((DeviceValueType)reg).ToBinaryStream(writer);
            }
            catch (Exception) {
                throw;
            }
        }
        
        public override void ParseBinaryStream(BinaryReader reader, Int32 count)
        {
            try {
                // Fields are read in the order they were written: sensor, then reg.
                sensor = (CcdSensor)CalrivoSerializeRoot.ReadEnum<CcdSensor>(reader);
                Globals.UnPack(reader, out reg);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    } //GetCcdRegister_Request
    
    /// <summary>
    /// The response returns sensor and reg together with value.
    /// </summary>
    [Response()]
    
    public class GetCcdRegister_Response : DeviceResponse<GetCcdRegister_Response>
    {
        /// <summary>
        /// Matches GetCcdRegister_Request's Id.
        /// </summary>
        public const byte Id = 2; 
        private CcdSensor sensor;
        private TU8 reg;
        private TU16 value;
        public GetCcdRegister_Response()
        {
            // Defaults mirror SetCcdRegister_Request: Vertical2 plus fresh reg and value.
            sensor = CcdSensor.Vertical2;
            reg = new TU8();
            value = new TU16();
        }
        public GetCcdRegister_Response(CcdSensor sensor, TU8 reg, TU16 value)
        {
            this.sensor = sensor;
            this.reg = reg;
            this.value = value;
        }
        public CcdSensor Sensor
        {
            get { return sensor;}
            set {this.sensor = value;}
        }
        public TU8 Reg
        {
            get { return reg;}
            set {this.reg = value;}
        }
        public TU16 Value
        {
            get { return value;}
            set {this.value = value;}
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        
        public override byte Func_Id { get { return 2; } }
        public override string Func_Name { get { return "GetCcdRegister"; } }
        
        public override byte Func_InterfaceId { get { return 12; } }

        public override TU16 DefaultTimeOut { get { return (TU16)(ushort)0; } }

        /// <summary>
        /// Same three-field layout as SetCcdRegister_Request (sensor, reg, value), so both messages
        /// share one encoding.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try {
                CalrivoSerializeRoot.WriteEnum<CcdSensor>(sensor, writer);
                ((DeviceValueType)reg).ToBinaryStream(writer);
                ((DeviceValueType)value).ToBinaryStream(writer);
            }
            catch (Exception) {
                throw;
            }
        }
        
        public override void ParseBinaryStream(BinaryReader reader, Int32 count)
        {
            try {
                // Reads back in the order ToBinaryStream writes. Parsed is set only after all
                // three reads succeed.
                sensor = (CcdSensor)CalrivoSerializeRoot.ReadEnum<CcdSensor>(reader);
                Globals.UnPack(reader, out reg);
                Globals.UnPack(reader, out value);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    } //GetCcdRegister_Response
    
    [Request()]
    
    public class ReadLine_Request : DeviceRequest<ReadLine_Request>
    {
        /// <summary>
        /// ReadLine_Response also uses 3.
        /// </summary>
        public const byte Id = 3; 
        private CcdSensor sensor;
        /// <summary>
        /// Line number sent with the sensor selector.
        /// </summary>
        private TU16 lineNo;
        public ReadLine_Request()
        {
            // Default-built requests ask Vertical2 for a new, default TU16 line number.
            sensor = CcdSensor.Vertical2;
            lineNo = new TU16();
        }
        public ReadLine_Request(CcdSensor sensor, TU16 lineNo)
        {
            this.sensor = sensor;
            this.lineNo = lineNo;
        }
        public CcdSensor Sensor
        {
            get { return sensor;}
            set {this.sensor = value;}
        }
        public TU16 LineNo
        {
            get { return lineNo;}
            set {this.lineNo = value;}
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        
        public override byte Func_Id { get { return 3; } }
        public override string Func_Name { get { return "ReadLine"; } }
        
        public override byte Func_InterfaceId { get { return 12; } }

        public override TU16 DefaultTimeOut { get { return (TU16)(ushort)0; } }

        /// <summary>
        /// Layout is sensor then lineNo. CalcCoarseAngle_Request starts with the same two fields.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try {
                CalrivoSerializeRoot.WriteEnum<CcdSensor>(sensor, writer);
                ((DeviceValueType)lineNo).ToBinaryStream(writer);
            }
            catch (Exception) {
                throw;
            }
        }
        
        public override void ParseBinaryStream(BinaryReader reader, Int32 count)
        {
            try {
                // Sensor is read first because it is written first.
                sensor = (CcdSensor)CalrivoSerializeRoot.ReadEnum<CcdSensor>(reader);
                Globals.UnPack(reader, out lineNo);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    } //ReadLine_Request
    
    [Response()]
    
    public class ReadLine_Response : DeviceResponse<ReadLine_Response>
    {
        /// <summary>
        /// Matches ReadLine_Request's Id.
        /// </summary>
        public const byte Id = 3; 
        /// <summary>
        /// The whole reply body is one SensorRow.
        /// </summary>
        private SensorRow line;
        public ReadLine_Response()
        {
            // A new SensorRow rather than null, so serializing a default-built response does not
            // dereference null.
            line = new SensorRow();
        }
        public ReadLine_Response(SensorRow line)
        {
            this.line = line;
        }
        public SensorRow Line
        {
            get { return line;}
            set {this.line = value;}
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        
        public override byte Func_Id { get { return 3; } }
        public override string Func_Name { get { return "ReadLine"; } }
        
        public override byte Func_InterfaceId { get { return 12; } }

        public override TU16 DefaultTimeOut { get { return (TU16)(ushort)0; } }

        /// <summary>
        /// SensorRow writes itself directly with no cast to DeviceValueType, the same way the
        /// TArray fields do.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try {
                line.ToBinaryStream(writer);
            }
            catch (Exception) {
                throw;
            }
        }
        
        public override void ParseBinaryStream(BinaryReader reader, Int32 count)
        {
            try {
                // UnPack replaces the row object instead of filling the one made in the
                // constructor.
                Globals.UnPack(reader, out line);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    } //ReadLine_Response
    
    [Request()]
    
    public class ReadPicture_Request : DeviceRequest<ReadPicture_Request>
    {
        /// <summary>
        /// ReadPicture_Response also uses 4.
        /// </summary>
        public const byte Id = 4; 
        private CcdSensor sensor;
        public ReadPicture_Request()
        {
            // Defaults to Vertical2 like the other sensor-bearing requests.
            sensor = CcdSensor.Vertical2;
        }
        public ReadPicture_Request(CcdSensor sensor)
        {
            this.sensor = sensor;
        }
        public CcdSensor Sensor
        {
            get { return sensor;}
            set {this.sensor = value;}
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        
        public override byte Func_Id { get { return 4; } }
        public override string Func_Name { get { return "ReadPicture"; } }
        
        public override byte Func_InterfaceId { get { return 12; } }

        public override TU16 DefaultTimeOut { get { return (TU16)(ushort)0; } }

        /// <summary>
        /// The only payload is the sensor enum.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try {
                CalrivoSerializeRoot.WriteEnum<CcdSensor>(sensor, writer);
            }
            catch (Exception) {
                throw;
            }
        }
        
        public override void ParseBinaryStream(BinaryReader reader, Int32 count)
        {
            try {
                // A failing ReadEnum leaves Parsed as Failed through the catch below.
                sensor = (CcdSensor)CalrivoSerializeRoot.ReadEnum<CcdSensor>(reader);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    } //ReadPicture_Request
    
    [Response()]
    
    public class ReadPicture_Response : DeviceResponse<ReadPicture_Response>
    {
        /// <summary>
        /// Matches ReadPicture_Request's Id. The response has no fields.
        /// </summary>
        public const byte Id = 4; 
        public ReadPicture_Response()
        {
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        
        public override byte Func_Id { get { return 4; } }
        public override string Func_Name { get { return "ReadPicture"; } }
        
        public override byte Func_InterfaceId { get { return 12; } }

        public override TU16 DefaultTimeOut { get { return (TU16)(ushort)0; } }

        /// <summary>
        /// Writes no bytes.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try {
            }
            catch (Exception) {
                throw;
            }
        }
        
        public override void ParseBinaryStream(BinaryReader reader, Int32 count)
        {
            try {
                // Nothing to read, so the message is Complete immediately.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    } //ReadPicture_Response
    
    [Request()]
    
    public class StartFpga_Request : DeviceRequest<StartFpga_Request>
    {
        /// <summary>
        /// Same number as CompeareCoarse_Event's Id, but this class is a request rather than an
        /// event.
        /// </summary>
        public const byte Id = 5; 
        /// <summary>
        /// Neither the request nor the response has fields, so the call carries no data in either
        /// direction.
        /// </summary>
        public StartFpga_Request()
        {
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        
        public override byte Func_Id { get { return 5; } }
        public override string Func_Name { get { return "StartFpga"; } }
        
        public override byte Func_InterfaceId { get { return 12; } }

        public override TU16 DefaultTimeOut { get { return (TU16)(ushort)0; } }

        /// <summary>
        /// The body is empty.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try {
            }
            catch (Exception) {
                throw;
            }
        }
        
        public override void ParseBinaryStream(BinaryReader reader, Int32 count)
        {
            try {
                // Parsing consumes no bytes.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    } //StartFpga_Request
    
    [Response()]
    
    public class StartFpga_Response : DeviceResponse<StartFpga_Response>
    {
        /// <summary>
        /// Matches StartFpga_Request's Id.
        /// </summary>
        public const byte Id = 5; 
        public StartFpga_Response()
        {
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        
        public override byte Func_Id { get { return 5; } }
        public override string Func_Name { get { return "StartFpga"; } }
        
        public override byte Func_InterfaceId { get { return 12; } }

        public override TU16 DefaultTimeOut { get { return (TU16)(ushort)0; } }

        /// <summary>
        /// Writes nothing, matching the empty ParseBinaryStream.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try {
            }
            catch (Exception) {
                throw;
            }
        }
        
        public override void ParseBinaryStream(BinaryReader reader, Int32 count)
        {
            try {
                // Completes without reading from the stream.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    } //StartFpga_Response
    
    [Request()]
    
    public class CalcCoarseAngle_Request : DeviceRequest<CalcCoarseAngle_Request>
    {
        /// <summary>
        /// CalcCoarseAngle_Response also uses 6.
        /// </summary>
        public const byte Id = 6; 
        private CcdSensor sensor;
        private TU16 lineNo;
        /// <summary>
        /// Third request field, written after sensor and lineNo.
        /// </summary>
        private TBool peakFromFpga;
        public CalcCoarseAngle_Request()
        {
            // The defaults are Vertical2, a new TU16 and a new TBool.
            sensor = CcdSensor.Vertical2;
            lineNo = new TU16();
            peakFromFpga = new TBool();
        }
        public CalcCoarseAngle_Request(CcdSensor sensor, TU16 lineNo, TBool peakFromFpga)
        {
            this.sensor = sensor;
            this.lineNo = lineNo;
            this.peakFromFpga = peakFromFpga;
        }
        public CcdSensor Sensor
        {
            get { return sensor;}
            set {this.sensor = value;}
        }
        public TU16 LineNo
        {
            get { return lineNo;}
            set {this.lineNo = value;}
        }
        public TBool PeakFromFpga
        {
            get { return peakFromFpga;}
            set {this.peakFromFpga = value;}
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        
        public override byte Func_Id { get { return 6; } }
        public override string Func_Name { get { return "CalcCoarseAngle"; } }
        
        public override byte Func_InterfaceId { get { return 12; } }

        public override TU16 DefaultTimeOut { get { return (TU16)(ushort)0; } }

        /// <summary>
        /// Layout is sensor, lineNo, peakFromFpga. The first two are the same as
        /// ReadLine_Request's.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try {
                CalrivoSerializeRoot.WriteEnum<CcdSensor>(sensor, writer);
                ((DeviceValueType)lineNo).ToBinaryStream(writer);
                ((DeviceValueType)peakFromFpga).ToBinaryStream(writer);
            }
            catch (Exception) {
                throw;
            }
        }
        
        public override void ParseBinaryStream(BinaryReader reader, Int32 count)
        {
            try {
                // Reads in write order. A short stream throws partway through, leaving the earlier
                // fields overwritten and Parsed set to Failed.
                sensor = (CcdSensor)CalrivoSerializeRoot.ReadEnum<CcdSensor>(reader);
                Globals.UnPack(reader, out lineNo);
                Globals.UnPack(reader, out peakFromFpga);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    } //CalcCoarseAngle_Request
    
    [Response()]
    
    public class CalcCoarseAngle_Response : DeviceResponse<CalcCoarseAngle_Response>
    {
        /// <summary>
        /// Matches CalcCoarseAngle_Request's Id.
        /// </summary>
        public const byte Id = 6; 
        /// <summary>
        /// Kept as TArray for serialization and exposed as LightPeak[] through PeakTab.
        /// </summary>
        private TArray<LightPeak> peakTab;
        private TU8 d1;
        private TU8 d2;
        private TU8 sector;
        private TU32 coarseAngle;
        public CalcCoarseAngle_Response()
        {
            // Every field starts as a new instance, so ToBinaryStream works on a default-built
            // response.
            peakTab = new TArray<LightPeak>();
            d1 = new TU8();
            d2 = new TU8();
            sector = new TU8();
            coarseAngle = new TU32();
        }
        /// <summary>
        /// Stores the arguments as given, including the caller's TArray instance.
        /// </summary>
        public CalcCoarseAngle_Response(TArray<LightPeak> peakTab, TU8 d1, TU8 d2, TU8 sector, TU32 coarseAngle)
        {
            this.peakTab = peakTab;
            this.d1 = d1;
            this.d2 = d2;
            this.sector = sector;
            this.coarseAngle = coarseAngle;
        }
        /// <summary>
        /// Converts with TArray's explicit operators, the same way
        /// CompeareCoarse_Event.CompeareData does.
        /// </summary>
        public LightPeak[] PeakTab
        {
            get { return (LightPeak[])peakTab; }
            set { peakTab = (TArray<LightPeak>)value; }
        }
        public TU8 D1
        {
            get { return d1;}
            set {this.d1 = value;}
        }
        public TU8 D2
        {
            get { return d2;}
            set {this.d2 = value;}
        }
        public TU8 Sector
        {
            get { return sector;}
            set {this.sector = value;}
        }
        public TU32 CoarseAngle
        {
            get { return coarseAngle;}
            set {this.coarseAngle = value;}
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        
        public override byte Func_Id { get { return 6; } }
        public override string Func_Name { get { return "CalcCoarseAngle"; } }
        
        public override byte Func_InterfaceId { get { return 12; } }

        public override TU16 DefaultTimeOut { get { return (TU16)(ushort)0; } }

        /// <summary>
        /// The peak array is written first, so d1, d2, sector and coarseAngle follow wherever the
        /// array's encoding ends. The reader must unpack the array before reaching them.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try {
                peakTab.ToBinaryStream(writer);
                ((DeviceValueType)d1).ToBinaryStream(writer);
                ((DeviceValueType)d2).ToBinaryStream(writer);
                ((DeviceValueType)sector).ToBinaryStream(writer);
                ((DeviceValueType)coarseAngle).ToBinaryStream(writer);
            }
            catch (Exception) {
                throw;
            }
        }
        
        public override void ParseBinaryStream(BinaryReader reader, Int32 count)
        {
            try {
                // Same order as ToBinaryStream: the array first, then the four scalar fields.
                Globals.UnPack(reader, out peakTab);
                Globals.UnPack(reader, out d1);
                Globals.UnPack(reader, out d2);
                Globals.UnPack(reader, out sector);
                Globals.UnPack(reader, out coarseAngle);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    } //CalcCoarseAngle_Response
    
    [Request()]
    
    public class InitSensors_Request : DeviceRequest<InitSensors_Request>
    {
        /// <summary>
        /// InitSensors_Response also uses 8.
        /// </summary>
        public const byte Id = 8; 
        /// <summary>
        /// The single request field, a TBool.
        /// </summary>
        private TBool check;
        public InitSensors_Request()
        {
            check = new TBool();
        }
        public InitSensors_Request(TBool check)
        {
            this.check = check;
        }
        public TBool Check
        {
            get { return check;}
            set {this.check = value;}
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        
        public override byte Func_Id { get { return 8; } }
        public override string Func_Name { get { return "InitSensors"; } }
        
        public override byte Func_InterfaceId { get { return 12; } }

        /// <summary>
        /// 10 is the only non-zero DefaultTimeOut among these classes. The response reports the
        /// same value.
        /// </summary>
        public override TU16 DefaultTimeOut { get { return (TU16)(ushort)10; } }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try {
                ((DeviceValueType)check).ToBinaryStream(writer);
            }
            catch (Exception) {
                throw;
            }
        }
        
        /// <summary>
        /// Reads the one TBool and then marks the message Complete.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, Int32 count)
        {
            try {
                Globals.UnPack(reader, out check);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    } //InitSensors_Request
    
    [Response()]
    
    public class InitSensors_Response : DeviceResponse<InitSensors_Response>
    {
        /// <summary>
        /// Matches InitSensors_Request's Id.
        /// </summary>
        public const byte Id = 8; 
        /// <summary>
        /// Four TBool results, written and read in the order horizontal1, horizontal2, vertical1,
        /// vertical2.
        /// </summary>
        private TBool horizontal1;
        private TBool horizontal2;
        private TBool vertical1;
        private TBool vertical2;
        /// <summary>
        /// All four flags start as new TBool instances until parsing or the setters replace them.
        /// </summary>
        public InitSensors_Response()
        {
            horizontal1 = new TBool();
            horizontal2 = new TBool();
            vertical1 = new TBool();
            vertical2 = new TBool();
        }
        public InitSensors_Response(TBool horizontal1, TBool horizontal2, TBool vertical1, TBool vertical2)
        {
            this.horizontal1 = horizontal1;
            this.horizontal2 = horizontal2;
            this.vertical1 = vertical1;
            this.vertical2 = vertical2;
        }
        public TBool Horizontal1
        {
            get { return horizontal1;}
            set {this.horizontal1 = value;}
        }
        public TBool Horizontal2
        {
            get { return horizontal2;}
            set {this.horizontal2 = value;}
        }
        public TBool Vertical1
        {
            get { return vertical1;}
            set {this.vertical1 = value;}
        }
        public TBool Vertical2
        {
            get { return vertical2;}
            set {this.vertical2 = value;}
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        
        public override byte Func_Id { get { return 8; } }
        public override string Func_Name { get { return "InitSensors"; } }
        
        public override byte Func_InterfaceId { get { return 12; } }

        /// <summary>
        /// Kept equal to InitSensors_Request's timeout.
        /// </summary>
        public override TU16 DefaultTimeOut { get { return (TU16)(ushort)10; } }

        /// <summary>
        /// The order here must match the four UnPack calls below. Swapping two lines on one side
        /// would swap the two sensors' results on the other.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try {
                ((DeviceValueType)horizontal1).ToBinaryStream(writer);
                ((DeviceValueType)horizontal2).ToBinaryStream(writer);
                ((DeviceValueType)vertical1).ToBinaryStream(writer);
                ((DeviceValueType)vertical2).ToBinaryStream(writer);
            }
            catch (Exception) {
                throw;
            }
        }
        
        public override void ParseBinaryStream(BinaryReader reader, Int32 count)
        {
            try {
                // Each flag is read in the order ToBinaryStream writes it. Parsed becomes Complete
                // only after the fourth read.
                Globals.UnPack(reader, out horizontal1);
                Globals.UnPack(reader, out horizontal2);
                Globals.UnPack(reader, out vertical1);
                Globals.UnPack(reader, out vertical2);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    } //InitSensors_Response
}
