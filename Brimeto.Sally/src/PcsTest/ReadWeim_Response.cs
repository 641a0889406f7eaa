/*
 * Carries the body of the ReadWeim reply as 35 private fields, all exposed through matching
 * properties, so a caller can either build a reply to write or read one back after parsing. The
 * parameterless constructor gives every field a default object, and the full constructor takes all
 * 35 in wire order. ToBinaryStream walks the fields from sinH1 to line, and ParseBinaryStream
 * walks the same list, replacing each field with what Globals.UnPack produces. The field list is
 * the only state the two directions share. Nothing requires a set call order, since parsing
 * overwrites whatever the fields held and writing only reads them.
 */
namespace Brimeto.Sally.PcsTest
{
    using System;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    using Brimeto.Sally.AngleTest;
    using System.ComponentModel;

    /// <summary>
    /// Reply to ReadWeim: a fixed sequence of sensor, current and voltage readings. ToBinaryStream
    /// and ParseBinaryStream must list every field in the same order, because nothing on the wire
    /// marks field boundaries.
    /// </summary>
    [Response()]
    public class ReadWeim_Response : DeviceResponse<ReadWeim_Response>
    {
        /// <summary>
        /// Must equal ReadWeim_Request.Id.
        /// </summary>
        public const byte Id = 0x13;
        
        /// <summary>
        /// First value in the stream. The eight TS32 fields come in H1, H2, V1, V2 order, and
        /// within each pair the sin value comes before its cos value.
        /// </summary>
        private TS32 sinH1;
        
        private TS32 cosH1;
        
        private TS32 sinH2;
        
        private TS32 cosH2;
        
        private TS32 sinV1;
        
        private TS32 cosV1;
        
        private TS32 sinV2;
        
        private TS32 cosV2;
        
        /// <summary>
        /// Follows the eight TS32 sin/cos values. It is the first unsigned field and the only TU32
        /// before the peak array.
        /// </summary>
        private TU32 ledTimeStamp;
        
        /// <summary>
        /// Sensor and row sit between the timestamp and the peak array, in that order.
        /// </summary>
        private TU16 sensor;
        
        private TU16 row;
        
        /// <summary>
        /// The only variable-length field besides line; its own serializer decides how many
        /// elements follow.
        /// </summary>
        private TArray<PeakFromFpga> peakArray;
        
        /// <summary>
        /// First field after the variable-length peak array, so its offset in the stream depends on
        /// how many peaks precede it.
        /// </summary>
        private TS32 accData1;
        
        private TS32 accData2;
        
        /// <summary>
        /// Start of three groups of four TU16 values named R, S and T. Each group holds vertical
        /// current, horizontal current, vertical voltage and horizontal voltage in that order,
        /// which gives the twelve current and voltage values.
        /// </summary>
        private TU16 currentVertR;
        
        private TU16 currentHorR;
        
        private TU16 voltageVertR;
        
        private TU16 voltageHorR;
        
        private TU16 currentVertS;
        
        private TU16 currentHorS;
        
        private TU16 voltageVertS;
        
        private TU16 voltageHorS;
        
        private TU16 currentVertT;
        
        private TU16 currentHorT;
        
        private TU16 voltageVertT;
        
        private TU16 voltageHorT;
        
        /// <summary>
        /// Sent and received as a plain value; nothing in this class checks it against the other
        /// fields.
        /// </summary>
        private TU16 checkSum;
        
        /// <summary>
        /// Even though it holds no data, this field keeps its place in the stream; removing it
        /// would shift every field after it by two bytes.
        /// </summary>
        private TU16 notUsed57;
        
        /// <summary>
        /// Comes after the notUsed57 slot, so it is the first field whose position relies on that
        /// placeholder being kept.
        /// </summary>
        private TU32 status;
        
        /// <summary>
        /// sinSum is stored before cosSum, the same sin-then-cos order as the eight values at the
        /// top of the class.
        /// </summary>
        private TS32 sinSum;
        
        private TS32 cosSum;
        
        private TU16 debug;
        
        private TU16 checkTime;
        
        /// <summary>
        /// Last fixed-type field before line, and the final field handled through Globals.UnPack as
        /// a plain value.
        /// </summary>
        private TU32 syncCaptureTime;
        
        /// <summary>
        /// The last field in the stream; SensorRow reads and writes itself.
        /// </summary>
        private SensorRow line;
        
        /// <summary>
        /// Builds a reply whose every field holds a default object. ToBinaryStream can then run
        /// straight after construction and write a complete default message without any property
        /// being set.
        /// </summary>
        public ReadWeim_Response()
        {
            // Each field gets its own new instance, so no two fields start out sharing one object.
            this.sinH1 = new TS32();
            this.cosH1 = new TS32();
            this.sinH2 = new TS32();
            this.cosH2 = new TS32();
            this.sinV1 = new TS32();
            this.cosV1 = new TS32();
            this.sinV2 = new TS32();
            this.cosV2 = new TS32();
            this.ledTimeStamp = new TU32();
            this.sensor = new TU16();
            this.row = new TU16();
            // An empty array by default; ToBinaryStream calls it directly, so it must not be null.
            this.peakArray = new TArray<PeakFromFpga>();
            this.accData1 = new TS32();
            this.accData2 = new TS32();
            this.currentVertR = new TU16();
            this.currentHorR = new TU16();
            this.voltageVertR = new TU16();
            this.voltageHorR = new TU16();
            this.currentVertS = new TU16();
            this.currentHorS = new TU16();
            this.voltageVertS = new TU16();
            this.voltageHorS = new TU16();
            this.currentVertT = new TU16();
            this.currentHorT = new TU16();
            this.voltageVertT = new TU16();
            this.voltageHorT = new TU16();
            this.checkSum = new TU16();
            this.notUsed57 = new TU16();
            this.status = new TU32();
            this.sinSum = new TS32();
            this.cosSum = new TS32();
            this.debug = new TU16();
            this.checkTime = new TU16();
            this.syncCaptureTime = new TU32();
            // ToBinaryStream calls line directly without a cast, so it also has to be non-null.
            this.line = new SensorRow();
        }
        
        /// <summary>
        /// Stores the given references as they are; if peakArray or line is null, ToBinaryStream
        /// will fail.
        /// </summary>
        public ReadWeim_Response(
                    TS32 sinH1, 
                    TS32 cosH1, 
                    TS32 sinH2, 
                    TS32 cosH2, 
                    TS32 sinV1, 
                    TS32 cosV1, 
                    TS32 sinV2, 
                    TS32 cosV2, 
                    TU32 ledTimeStamp, 
                    TU16 sensor, 
                    TU16 row, 
                    TArray<PeakFromFpga> peakArray, 
                    TS32 accData1, 
                    TS32 accData2, 
                    TU16 currentVertR, 
                    TU16 currentHorR, 
                    TU16 voltageVertR, 
                    TU16 voltageHorR, 
                    TU16 currentVertS, 
                    TU16 currentHorS, 
                    TU16 voltageVertS, 
                    TU16 voltageHorS, 
                    TU16 currentVertT, 
                    TU16 currentHorT, 
                    TU16 voltageVertT, 
                    TU16 voltageHorT, 
                    TU16 checkSum, 
                    TU16 notUsed57, 
                    TU32 status, 
                    TS32 sinSum, 
                    TS32 cosSum, 
                    TU16 debug, 
                    TU16 checkTime, 
                    TU32 syncCaptureTime, 
                    SensorRow line)
        {
            // Parameters are stored in the same sequence as the field declarations and as
            // ToBinaryStream writes them. A positional caller therefore passes the 35 values in
            // wire order, from sinH1 first to line last.
            this.sinH1 = sinH1;
            this.cosH1 = cosH1;
            this.sinH2 = sinH2;
            this.cosH2 = cosH2;
            this.sinV1 = sinV1;
            this.cosV1 = cosV1;
            this.sinV2 = sinV2;
            this.cosV2 = cosV2;
            this.ledTimeStamp = ledTimeStamp;
            this.sensor = sensor;
            this.row = row;
            // Stored as the TArray wrapper. The PeakArray property, by contrast, takes and returns
            // a plain PeakFromFpga array.
            this.peakArray = peakArray;
            this.accData1 = accData1;
            this.accData2 = accData2;
            this.currentVertR = currentVertR;
            this.currentHorR = currentHorR;
            this.voltageVertR = voltageVertR;
            this.voltageHorR = voltageHorR;
            this.currentVertS = currentVertS;
            this.currentHorS = currentHorS;
            this.voltageVertS = voltageVertS;
            this.voltageHorS = voltageHorS;
            this.currentVertT = currentVertT;
            this.currentHorT = currentHorT;
            this.voltageVertT = voltageVertT;
            this.voltageHorT = voltageHorT;
            this.checkSum = checkSum;
            this.notUsed57 = notUsed57;
            this.status = status;
            this.sinSum = sinSum;
            this.cosSum = cosSum;
            this.debug = debug;
            this.checkTime = checkTime;
            this.syncCaptureTime = syncCaptureTime;
            // Last assignment, matching line's place as the last field written and read.
            this.line = line;
        }
        
        /// <summary>
        /// Like the other TS32 properties here, the getter hands back the current field and the
        /// setter replaces it. Whatever is stored here when ToBinaryStream runs is what gets
        /// written first.
        /// </summary>
        public TS32 SinH1
        {
            get
            {
                return this.sinH1;
            }
            set
            {
                this.sinH1 = value;
            }
        }
        
        public TS32 CosH1
        {
            get
            {
                return this.cosH1;
            }
            set
            {
                this.cosH1 = value;
            }
        }
        
        public TS32 SinH2
        {
            get
            {
                return this.sinH2;
            }
            set
            {
                this.sinH2 = value;
            }
        }
        
        public TS32 CosH2
        {
            get
            {
                return this.cosH2;
            }
            set
            {
                this.cosH2 = value;
            }
        }
        
        public TS32 SinV1
        {
            get
            {
                return this.sinV1;
            }
            set
            {
                this.sinV1 = value;
            }
        }
        
        public TS32 CosV1
        {
            get
            {
                return this.cosV1;
            }
            set
            {
                this.cosV1 = value;
            }
        }
        
        public TS32 SinV2
        {
            get
            {
                return this.sinV2;
            }
            set
            {
                this.sinV2 = value;
            }
        }
        
        public TS32 CosV2
        {
            get
            {
                return this.cosV2;
            }
            set
            {
                this.cosV2 = value;
            }
        }
        
        /// <summary>
        /// After ParseBinaryStream this returns the value read right after the eight sin/cos
        /// fields.
        /// </summary>
        public TU32 LedTimeStamp
        {
            get
            {
                return this.ledTimeStamp;
            }
            set
            {
                this.ledTimeStamp = value;
            }
        }
        
        public TU16 Sensor
        {
            get
            {
                return this.sensor;
            }
            set
            {
                this.sensor = value;
            }
        }
        
        public TU16 Row
        {
            get
            {
                return this.row;
            }
            set
            {
                this.row = value;
            }
        }
        
        /// <summary>
        /// Converts between the wire wrapper and a plain array in both directions; the setter
        /// replaces the stored TArray.
        /// </summary>
        public PeakFromFpga[] PeakArray
        {
            // The getter goes through the explicit conversion from TArray<PeakFromFpga> to
            // PeakFromFpga[] each time it is read.
            get
            {
                return (PeakFromFpga[])this.peakArray;
            }
            set
            {
                // A plain array assigned here is converted back into the wrapper. The next
                // ToBinaryStream then writes that array, with its own element count, in the peak
                // slot.
                this.peakArray = (TArray<PeakFromFpga>)value;
            }
        }
        
        public TS32 AccData1
        {
            get
            {
                return this.accData1;
            }
            set
            {
                this.accData1 = value;
            }
        }
        
        public TS32 AccData2
        {
            get
            {
                return this.accData2;
            }
            set
            {
                this.accData2 = value;
            }
        }
        
        /// <summary>
        /// The R group properties expose the four values that follow accData2 in the stream. The S
        /// and T groups below follow the same vertical and horizontal pattern.
        /// </summary>
        public TU16 CurrentVertR
        {
            get
            {
                return this.currentVertR;
            }
            set
            {
                this.currentVertR = value;
            }
        }
        
        public TU16 CurrentHorR
        {
            get
            {
                return this.currentHorR;
            }
            set
            {
                this.currentHorR = value;
            }
        }
        
        public TU16 VoltageVertR
        {
            get
            {
                return this.voltageVertR;
            }
            set
            {
                this.voltageVertR = value;
            }
        }
        
        public TU16 VoltageHorR
        {
            get
            {
                return this.voltageHorR;
            }
            set
            {
                this.voltageHorR = value;
            }
        }
        
        public TU16 CurrentVertS
        {
            get
            {
                return this.currentVertS;
            }
            set
            {
                this.currentVertS = value;
            }
        }
        
        public TU16 CurrentHorS
        {
            get
            {
                return this.currentHorS;
            }
            set
            {
                this.currentHorS = value;
            }
        }
        
        public TU16 VoltageVertS
        {
            get
            {
                return this.voltageVertS;
            }
            set
            {
                this.voltageVertS = value;
            }
        }
        
        public TU16 VoltageHorS
        {
            get
            {
                return this.voltageHorS;
            }
            set
            {
                this.voltageHorS = value;
            }
        }
        
        public TU16 CurrentVertT
        {
            get
            {
                return this.currentVertT;
            }
            set
            {
                this.currentVertT = value;
            }
        }
        
        public TU16 CurrentHorT
        {
            get
            {
                return this.currentHorT;
            }
            set
            {
                this.currentHorT = value;
            }
        }
        
        public TU16 VoltageVertT
        {
            get
            {
                return this.voltageVertT;
            }
            set
            {
                this.voltageVertT = value;
            }
        }
        
        public TU16 VoltageHorT
        {
            get
            {
                return this.voltageHorT;
            }
            set
            {
                this.voltageHorT = value;
            }
        }
        
        /// <summary>
        /// Exposes the stored value only. The setter changes what ToBinaryStream sends, and no
        /// other field is updated to match.
        /// </summary>
        public TU16 CheckSum
        {
            get
            {
                return this.checkSum;
            }
            set
            {
                this.checkSum = value;
            }
        }
        
        /// <summary>
        /// Setting this still changes the bytes written in its slot, because ToBinaryStream writes
        /// whatever it holds.
        /// </summary>
        public TU16 NotUsed57
        {
            get
            {
                return this.notUsed57;
            }
            set
            {
                this.notUsed57 = value;
            }
        }
        
        /// <summary>
        /// Holds the TU32 read after notUsed57. Setting it changes only that one field in the next
        /// write.
        /// </summary>
        public TU32 Status
        {
            get
            {
                return this.status;
            }
            set
            {
                this.status = value;
            }
        }
        
        public TS32 SinSum
        {
            get
            {
                return this.sinSum;
            }
            set
            {
                this.sinSum = value;
            }
        }
        
        public TS32 CosSum
        {
            get
            {
                return this.cosSum;
            }
            set
            {
                this.cosSum = value;
            }
        }
        
        public TU16 Debug
        {
            get
            {
                return this.debug;
            }
            set
            {
                this.debug = value;
            }
        }
        
        public TU16 CheckTime
        {
            get
            {
                return this.checkTime;
            }
            set
            {
                this.checkTime = value;
            }
        }
        
        public TU32 SyncCaptureTime
        {
            get
            {
                return this.syncCaptureTime;
            }
            set
            {
                this.syncCaptureTime = value;
            }
        }
        
        /// <summary>
        /// Replacing the SensorRow here changes what ToBinaryStream writes at the very end, since
        /// line is serialized by its own ToBinaryStream.
        /// </summary>
        public SensorRow Line
        {
            get
            {
                return this.line;
            }
            set
            {
                this.line = value;
            }
        }

        /// <summary>
        /// The attribute's default of false matches the constant the getter returns. Tools that
        /// honour DefaultValueAttribute therefore see this property as unchanged from its default.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the class constant rather than a literal, so the value used to pair this reply
        /// with ReadWeim_Request is declared only once in this class.
        /// </summary>
        public override byte Func_Id
        {
            get
            {
                return Id;
            }
        }

        /// <summary>
        /// Same name string as ReadWeim_Request returns, so both sides of the exchange report one
        /// function name.
        /// </summary>
        public override string Func_Name
        {
            get
            {
                return "ReadWeim";
            }
        }

        /// <summary>
        /// The PowerUp, ReadPwrCtrlPin, ReadWeim and SetPwrCtrlPin messages in this namespace all
        /// return interface 0x0F.
        /// </summary>
        public override byte Func_InterfaceId
        {
            get
            {
                return 0x0F;
            }
        }

        /// <summary>
        /// Returns zero, as every other request and response in this document does.
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// This order is the wire layout: eight TS32 sin/cos values, the timestamp, sensor, row,
        /// peaks, two TS32 values, twelve TU16 current/voltage values, checkSum, notUsed57, status,
        /// the sums, debug, checkTime, the capture time, and then line.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            // Any exception from a field's serializer leaves the try unchanged. Bytes already
            // passed to the writer for earlier fields are not rolled back, so the output may hold
            // a partial message.
            try
            {
                ((DeviceValueType)this.sinH1).ToBinaryStream(writer);
                ((DeviceValueType)this.cosH1).ToBinaryStream(writer);
                ((DeviceValueType)this.sinH2).ToBinaryStream(writer);
                ((DeviceValueType)this.cosH2).ToBinaryStream(writer);
                ((DeviceValueType)this.sinV1).ToBinaryStream(writer);
                ((DeviceValueType)this.cosV1).ToBinaryStream(writer);
                ((DeviceValueType)this.sinV2).ToBinaryStream(writer);
                ((DeviceValueType)this.cosV2).ToBinaryStream(writer);
                ((DeviceValueType)this.ledTimeStamp).ToBinaryStream(writer);
                ((DeviceValueType)this.sensor).ToBinaryStream(writer);
                ((DeviceValueType)this.row).ToBinaryStream(writer);
                // Not cast to DeviceValueType; the array serializes itself, including how many
                // elements it has.
                this.peakArray.ToBinaryStream(writer);
                ((DeviceValueType)this.accData1).ToBinaryStream(writer);
                ((DeviceValueType)this.accData2).ToBinaryStream(writer);
                ((DeviceValueType)this.currentVertR).ToBinaryStream(writer);
                ((DeviceValueType)this.currentHorR).ToBinaryStream(writer);
                ((DeviceValueType)this.voltageVertR).ToBinaryStream(writer);
                ((DeviceValueType)this.voltageHorR).ToBinaryStream(writer);
                ((DeviceValueType)this.currentVertS).ToBinaryStream(writer);
                ((DeviceValueType)this.currentHorS).ToBinaryStream(writer);
                ((DeviceValueType)this.voltageVertS).ToBinaryStream(writer);
                ((DeviceValueType)this.voltageHorS).ToBinaryStream(writer);
                ((DeviceValueType)this.currentVertT).ToBinaryStream(writer);
                ((DeviceValueType)this.currentHorT).ToBinaryStream(writer);
                ((DeviceValueType)this.voltageVertT).ToBinaryStream(writer);
                ((DeviceValueType)this.voltageHorT).ToBinaryStream(writer);
                ((DeviceValueType)this.checkSum).ToBinaryStream(writer);
                ((DeviceValueType)this.notUsed57).ToBinaryStream(writer);
                ((DeviceValueType)this.status).ToBinaryStream(writer);
                ((DeviceValueType)this.sinSum).ToBinaryStream(writer);
                ((DeviceValueType)this.cosSum).ToBinaryStream(writer);
                ((DeviceValueType)this.debug).ToBinaryStream(writer);
                ((DeviceValueType)this.checkTime).ToBinaryStream(writer);
                ((DeviceValueType)this.syncCaptureTime).ToBinaryStream(writer);
                // Written last; it must also be read last in ParseBinaryStream.
                this.line.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                // The plain throw keeps the original stack trace. Unlike ParseBinaryStream, a
                // write failure sets no parse status.
                throw;
            }
        }

        /// <summary>
        /// Mirrors ToBinaryStream one field at a time; count is not used, so the length comes
        /// entirely from the field types and the array's own encoding.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            // One failing UnPack ends the whole sequence. Fields after it are not attempted, and
            // control jumps to the catch.
            try
            {
                // Reads mirror the write order exactly. Each field is passed as an out argument,
                // so UnPack cannot read the current object and the field takes whatever it
                // produces. Read results through the properties after parsing.
                Globals.UnPack<TS32>(reader, out sinH1);
                Globals.UnPack<TS32>(reader, out cosH1);
                Globals.UnPack<TS32>(reader, out sinH2);
                Globals.UnPack<TS32>(reader, out cosH2);
                Globals.UnPack<TS32>(reader, out sinV1);
                Globals.UnPack<TS32>(reader, out cosV1);
                Globals.UnPack<TS32>(reader, out sinV2);
                Globals.UnPack<TS32>(reader, out cosV2);
                // TU32 here, matching the timestamp's type in ToBinaryStream. Reading it with a
                // different type would shift every following field.
                Globals.UnPack<TU32>(reader, out ledTimeStamp);
                Globals.UnPack<TU16>(reader, out sensor);
                Globals.UnPack<TU16>(reader, out row);
                // Reading the array consumes its full encoded length; if that is wrong, every
                // field after it is misaligned.
                Globals.UnPack<TArray<PeakFromFpga>>(reader, out peakArray);
                // First read after the array. Its bytes start wherever the array's encoding ended.
                Globals.UnPack<TS32>(reader, out accData1);
                Globals.UnPack<TS32>(reader, out accData2);
                // R group read as vertical current, horizontal current, vertical voltage,
                // horizontal voltage, the same order ToBinaryStream uses.
                Globals.UnPack<TU16>(reader, out currentVertR);
                Globals.UnPack<TU16>(reader, out currentHorR);
                Globals.UnPack<TU16>(reader, out voltageVertR);
                Globals.UnPack<TU16>(reader, out voltageHorR);
                // S group, same four-value pattern as R.
                Globals.UnPack<TU16>(reader, out currentVertS);
                Globals.UnPack<TU16>(reader, out currentHorS);
                Globals.UnPack<TU16>(reader, out voltageVertS);
                Globals.UnPack<TU16>(reader, out voltageHorS);
                // T group, the last four of the twelve current and voltage values.
                Globals.UnPack<TU16>(reader, out currentVertT);
                Globals.UnPack<TU16>(reader, out currentHorT);
                Globals.UnPack<TU16>(reader, out voltageVertT);
                Globals.UnPack<TU16>(reader, out voltageHorT);
                // Read as a plain TU16. Nothing here compares it with the fields around it.
                Globals.UnPack<TU16>(reader, out checkSum);
                Globals.UnPack<TU16>(reader, out notUsed57);
                // Read immediately after the notUsed57 placeholder, so dropping that read would
                // make this TU32 start two bytes early.
                Globals.UnPack<TU32>(reader, out status);
                Globals.UnPack<TS32>(reader, out sinSum);
                Globals.UnPack<TS32>(reader, out cosSum);
                Globals.UnPack<TU16>(reader, out debug);
                Globals.UnPack<TU16>(reader, out checkTime);
                Globals.UnPack<TU32>(reader, out syncCaptureTime);
                // Reading this last field completes the message; if any earlier read fails, the
                // catch below runs.
                Globals.UnPack<SensorRow>(reader, out line);
                // Set the parse status to PARSED.
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // Fields read before the failure keep their new values, while the remaining ones
                // keep their old values; the CORRUPT status tells callers to ignore them all.
                Parsed = ParsedStatus.Failed;
                // Rethrown after the status is set, so the caller gets both the Failed status on
                // this reply and the original exception with its stack trace.
                throw;
            }
        }
    }
}
