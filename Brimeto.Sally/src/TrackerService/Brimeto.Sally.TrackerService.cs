using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.TrackerService
{
    /// <summary>
    /// Event Data
    /// </summary>
    [DeviceEvent]
    public class Target_Event : DeviceEventFromServer<Target_Event>
    {
        /// <summary>
        /// Event Id
        /// </summary>
        public const byte Id = 5;
        /// <summary>
        /// XrelativeCenter
        /// </summary>
        private TS32 xrelativeCenter;
        /// <summary>
        /// YrelativeCenter
        /// </summary>
        private TS32 yrelativeCenter;
        /// <summary>
        /// Luminance
        /// </summary>
        private TU32 luminance;
        /// <summary>
        /// Quantity
        /// </summary>
        private TU32 quantity;
        /// <summary>
        /// TargetCount
        /// </summary>
        private TS8 targetCount;


        /// <summary>
        /// Empty Constructor
        /// </summary>
        public Target_Event()
        {
            // Every field gets its own instance, so an event built with this constructor can be
            // written without a null field.
            xrelativeCenter = new TS32();
            yrelativeCenter = new TS32();
            luminance = new TU32();
            quantity = new TU32();
            targetCount = new TS8();
        }
        /// <summary>
        /// Init Constructor
        /// </summary>
        /// <param name="xrelativeCenter">XrelativeCenter</param>
        /// <param name="yrelativeCenter">YrelativeCenter</param>
        /// <param name="luminance">Luminance</param>
        /// <param name="quantity">Quantity</param>
        /// <param name="targetCount">TargetCount</param>
        public Target_Event(TS32 xrelativeCenter, TS32 yrelativeCenter, TU32 luminance, TU32 quantity, TS8 targetCount)
        {
            // The values are stored as passed, without any check.
            this.xrelativeCenter = xrelativeCenter;
            this.yrelativeCenter = yrelativeCenter;
            this.luminance = luminance;
            this.quantity = quantity;
            this.targetCount = targetCount;
        }
        /// <summary>
        /// XrelativeCenter
        /// </summary>
        public TS32 XrelativeCenter
        {
            get { return xrelativeCenter; }
            set { xrelativeCenter = value; }
        }
        /// <summary>
        /// YrelativeCenter
        /// </summary>
        public TS32 YrelativeCenter
        {
            get { return yrelativeCenter; }
            set { yrelativeCenter = value; }
        }
        /// <summary>
        /// Luminance
        /// </summary>
        public TU32 Luminance
        {
            get { return luminance; }
            set { luminance = value; }
        }
        /// <summary>
        /// Quantity
        /// </summary>
        public TU32 Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }
        /// <summary>
        /// TargetCount
        /// </summary>
        public TS8 TargetCount
        {
            get { return targetCount; }
            set { targetCount = value; }
        }
        /// <summary>
        /// Event Id
        /// </summary>
        public override byte Func_Id
        {
            // This must equal the Id constant. The literal is repeated here rather than read from
            // Id, so changing only one of them puts the two out of step.
            get { return 5; }
        }
        /// <summary>
        /// Does this class is for internal use only
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            // DefaultValue(false) is metadata only. The value actually returned is the literal
            // below.
            get { return false; }
        }
        /// <summary>
        /// This event name
        /// </summary>
        public override string Func_Name
        {
            // The name is the class name without the _Event suffix.
            get { return "Target"; }
        }
        /// <summary>
        /// Interface Id
        /// </summary>
        public override byte Func_InterfaceId
        {
            // Every event, request and response in this file returns 45 here.
            get { return 45; }
        }
        #region Compact Data Protocol
        /// <summary>
        /// Serialize Event object into stream
        /// </summary>
        /// <param name="writer">The Output Stream</param>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // Field order here is the wire layout. Nothing tags the fields, so
                // ParseBinaryStream must read the same five fields in the same order and with the
                // same types.
                xrelativeCenter.ToBinaryStream(writer);
                // X and Y are both TS32. Swapping these two lines would still parse, but the axes
                // would be silently exchanged.
                yrelativeCenter.ToBinaryStream(writer);
                luminance.ToBinaryStream(writer);
                quantity.ToBinaryStream(writer);
                // TargetCount is a signed 8-bit value and is written last. Any new field added
                // after it must also be read after it.
                targetCount.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                // The bare throw keeps the original stack trace. Bytes already written before the
                // failure stay in the writer and are not rolled back.
                throw;
            }
        }
        /// <summary>
        /// Parse Event object from binary stream.
        /// </summary>
        /// <param name="reader">The Input Stream</param>
        /// <param name="count">Number of parameters if not zero</param>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Each UnPack takes the next field from the reader, so these calls must mirror
                // ToBinaryStream one for one.
                Globals.UnPack<TS32>(reader, out xrelativeCenter);
                Globals.UnPack<TS32>(reader, out yrelativeCenter);
                Globals.UnPack<TU32>(reader, out luminance);
                Globals.UnPack<TU32>(reader, out quantity);
                Globals.UnPack<TS8>(reader, out targetCount);
				// Parsed is set only after the last field is read, so a failure part way through
				// never leaves the object marked Parsed.
				Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Fields read before the failure keep their new values, and Invalid is the only
                // sign that the object is incomplete. The exception still reaches the caller.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
    }

    /// <summary>
    /// Event Data
    /// </summary>
    [DeviceEvent]
    public class BoardDataEvent_Event : DeviceEventFromServer<BoardDataEvent_Event>
    {
        /// <summary>
        /// Event Id
        /// </summary>
        public const byte Id = 6;
        /// <summary>
        /// U3v3
        /// </summary>
        private TD32 u3v3;
        /// <summary>
        /// U2v5
        /// </summary>
        private TD32 u2v5;
        /// <summary>
        /// Vbus
        /// </summary>
        private TD32 vbus;
        /// <summary>
        /// USmPos1
        /// </summary>
        private TD32 uSmPos1;
        /// <summary>
        /// USmPos2
        /// </summary>
        private TD32 uSmPos2;
        /// <summary>
        /// Hlasnerr
        /// </summary>
        private TD32 hlasnerr;
        /// <summary>
        /// TemperatureCtr
        /// </summary>
        private TS16 temperatureCtr;
        /// <summary>
        /// TemperatureSfm
        /// </summary>
        private TS16 temperatureSfm;
        /// <summary>
        /// Smd
        /// </summary>
        private TD32 smd;


        /// <summary>
        /// Empty Constructor
        /// </summary>
        public BoardDataEvent_Event()
        {
            // Each field starts as a fresh default so that writing works before any value is set.
            u3v3 = new TD32();
            u2v5 = new TD32();
            vbus = new TD32();
            uSmPos1 = new TD32();
            uSmPos2 = new TD32();
            hlasnerr = new TD32();
            temperatureCtr = new TS16();
            temperatureSfm = new TS16();
            smd = new TD32();
        }
        /// <summary>
        /// Init Constructor
        /// </summary>
        /// <param name="u3v3">U3v3</param>
        /// <param name="u2v5">U2v5</param>
        /// <param name="vbus">Vbus</param>
        /// <param name="uSmPos1">USmPos1</param>
        /// <param name="uSmPos2">USmPos2</param>
        /// <param name="hlasnerr">Hlasnerr</param>
        /// <param name="temperatureCtr">TemperatureCtr</param>
        /// <param name="temperatureSfm">TemperatureSfm</param>
        /// <param name="smd">Smd</param>
        public BoardDataEvent_Event(TD32 u3v3, TD32 u2v5, TD32 vbus, TD32 uSmPos1, TD32 uSmPos2, TD32 hlasnerr, TS16 temperatureCtr, TS16 temperatureSfm, TD32 smd)
        {
            this.u3v3 = u3v3;
            this.u2v5 = u2v5;
            this.vbus = vbus;
            this.uSmPos1 = uSmPos1;
            this.uSmPos2 = uSmPos2;
            this.hlasnerr = hlasnerr;
            this.temperatureCtr = temperatureCtr;
            this.temperatureSfm = temperatureSfm;
            this.smd = smd;
        }
        /// <summary>
        /// U3v3
        /// </summary>
        public TD32 U3v3
        {
            get { return u3v3; }
            set { u3v3 = value; }
        }
        /// <summary>
        /// U2v5
        /// </summary>
        public TD32 U2v5
        {
            get { return u2v5; }
            set { u2v5 = value; }
        }
        /// <summary>
        /// Vbus
        /// </summary>
        public TD32 Vbus
        {
            get { return vbus; }
            set { vbus = value; }
        }
        /// <summary>
        /// USmPos1
        /// </summary>
        public TD32 USmPos1
        {
            get { return uSmPos1; }
            set { uSmPos1 = value; }
        }
        /// <summary>
        /// USmPos2
        /// </summary>
        public TD32 USmPos2
        {
            get { return uSmPos2; }
            set { uSmPos2 = value; }
        }
        /// <summary>
        /// Hlasnerr
        /// </summary>
        public TD32 Hlasnerr
        {
            get { return hlasnerr; }
            set { hlasnerr = value; }
        }
        /// <summary>
        /// TemperatureCtr
        /// </summary>
        public TS16 TemperatureCtr
        {
            get { return temperatureCtr; }
            set { temperatureCtr = value; }
        }
        /// <summary>
        /// TemperatureSfm
        /// </summary>
        public TS16 TemperatureSfm
        {
            get { return temperatureSfm; }
            set { temperatureSfm = value; }
        }
        /// <summary>
        /// Smd
        /// </summary>
        public TD32 Smd
        {
            get { return smd; }
            set { smd = value; }
        }
        /// <summary>
        /// Event Id
        /// </summary>
        public override byte Func_Id
        {
            // This must equal the Id constant, 6.
            get { return 6; }
        }
        /// <summary>
        /// Does this class is for internal use only
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        /// <summary>
        /// This event name
        /// </summary>
        public override string Func_Name
        {
            get { return "BoardDataEvent"; }
        }
        /// <summary>
        /// Interface Id
        /// </summary>
        public override byte Func_InterfaceId
        {
            get { return 45; }
        }
        #region Compact Data Protocol
        /// <summary>
        /// Serialize Event object into stream
        /// </summary>
        /// <param name="writer">The Output Stream</param>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // There are nine fields in a fixed order: six TD32, then two TS16, then one more
                // TD32. The parser must follow the same sequence, because the mixed widths give no
                // other framing.
                u3v3.ToBinaryStream(writer);
                u2v5.ToBinaryStream(writer);
                vbus.ToBinaryStream(writer);
                uSmPos1.ToBinaryStream(writer);
                uSmPos2.ToBinaryStream(writer);
                hlasnerr.ToBinaryStream(writer);
                // Both temperatures are TS16. Reversing their order would not make parsing fail,
                // but it would swap the two readings.
                temperatureCtr.ToBinaryStream(writer);
                temperatureSfm.ToBinaryStream(writer);
                smd.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Parse Event object from binary stream.
        /// </summary>
        /// <param name="reader">The Input Stream</param>
        /// <param name="count">Number of parameters if not zero</param>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // This sequence must match ToBinaryStream field for field, including the TS16 pair
                // before the final TD32.
                Globals.UnPack<TD32>(reader, out u3v3);
                Globals.UnPack<TD32>(reader, out u2v5);
                Globals.UnPack<TD32>(reader, out vbus);
                Globals.UnPack<TD32>(reader, out uSmPos1);
                Globals.UnPack<TD32>(reader, out uSmPos2);
                Globals.UnPack<TD32>(reader, out hlasnerr);
                Globals.UnPack<TS16>(reader, out temperatureCtr);
                Globals.UnPack<TS16>(reader, out temperatureSfm);
                Globals.UnPack<TD32>(reader, out smd);
				// Parsed is reached only after all nine fields are read.
				Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Fields read before the failure keep their new values. Only Invalid marks the
                // partial state.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
    }

    /// <summary>
    /// Event Data
    /// </summary>
    [DeviceEvent]
    public class TransmitterStatus_Event : DeviceEventFromServer<TransmitterStatus_Event>
    {
        /// <summary>
        /// Event Id
        /// </summary>
        public const byte Id = 7;
        /// <summary>
        /// SmdPeak
        /// </summary>
        private TD32 smdPeak;


        /// <summary>
        /// Empty Constructor
        /// </summary>
        public TransmitterStatus_Event()
        {
            smdPeak = new TD32();
        }
        /// <summary>
        /// Init Constructor
        /// </summary>
        /// <param name="smdPeak">SmdPeak</param>
        public TransmitterStatus_Event(TD32 smdPeak)
        {
            this.smdPeak = smdPeak;
        }
        /// <summary>
        /// SmdPeak
        /// </summary>
        public TD32 SmdPeak
        {
            get { return smdPeak; }
            set { smdPeak = value; }
        }
        /// <summary>
        /// Event Id
        /// </summary>
        public override byte Func_Id
        {
            get { return 7; }
        }
        /// <summary>
        /// Does this class is for internal use only
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        /// <summary>
        /// This event name
        /// </summary>
        public override string Func_Name
        {
            get { return "TransmitterStatus"; }
        }
        /// <summary>
        /// Interface Id
        /// </summary>
        public override byte Func_InterfaceId
        {
            get { return 45; }
        }
        #region Compact Data Protocol
        /// <summary>
        /// Serialize Event object into stream
        /// </summary>
        /// <param name="writer">The Output Stream</param>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // SmdPeak is the only field, so the payload is exactly one TD32.
                smdPeak.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Parse Event object from binary stream.
        /// </summary>
        /// <param name="reader">The Input Stream</param>
        /// <param name="count">Number of parameters if not zero</param>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Exactly one TD32 is read. Any further bytes in the reader are left unread by
                // this method.
                Globals.UnPack<TD32>(reader, out smdPeak);
				Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
    }

    /// <summary>
    /// Event Data
    /// </summary>
    [DeviceEvent]
    public class StepperMotorDone_Event : DeviceEventFromServer<StepperMotorDone_Event>
    {
        /// <summary>
        /// Event Id
        /// </summary>
        public const byte Id = 8;
        /// <summary>
        /// CurrentPosition
        /// </summary>
        private StepperMotorTarget currentPosition;
        /// <summary>
        /// OperationOk
        /// </summary>
        private TBool operationOk;


        /// <summary>
        /// Empty Constructor
        /// </summary>
        public StepperMotorDone_Event()
        {
            // The position starts as the StepperCount member and keeps that value until a parse or
            // the setter replaces it.
            currentPosition = StepperMotorTarget.StepperCount;
            operationOk = new TBool();
        }
        /// <summary>
        /// Init Constructor
        /// </summary>
        /// <param name="currentPosition">CurrentPosition</param>
        /// <param name="operationOk">OperationOk</param>
        public StepperMotorDone_Event(StepperMotorTarget currentPosition, TBool operationOk)
        {
            this.currentPosition = currentPosition;
            this.operationOk = operationOk;
        }
        /// <summary>
        /// CurrentPosition
        /// </summary>
        public StepperMotorTarget CurrentPosition
        {
            get { return currentPosition; }
            set { currentPosition = value; }
        }
        /// <summary>
        /// OperationOk
        /// </summary>
        public TBool OperationOk
        {
            get { return operationOk; }
            set { operationOk = value; }
        }
        /// <summary>
        /// Event Id
        /// </summary>
        public override byte Func_Id
        {
            // This must stay equal to the Id constant, 8.
            get { return 8; }
        }
        /// <summary>
        /// Does this class is for internal use only
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        /// <summary>
        /// This event name
        /// </summary>
        public override string Func_Name
        {
            get { return "StepperMotorDone"; }
        }
        /// <summary>
        /// Interface Id
        /// </summary>
        public override byte Func_InterfaceId
        {
            get { return 45; }
        }
        #region Compact Data Protocol
        /// <summary>
        /// Serialize Event object into stream
        /// </summary>
        /// <param name="writer">The Output Stream</param>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The enum goes through WriteEnum rather than a ToBinaryStream of its own, so its
                // width on the wire is set by that helper. ReadEnum with the same type argument
                // must be used when reading.
                CalrivoSerializeRoot.WriteEnum<StepperMotorTarget>(currentPosition, writer);
                operationOk.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Parse Event object from binary stream.
        /// </summary>
        /// <param name="reader">The Input Stream</param>
        /// <param name="count">Number of parameters if not zero</param>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // ReadEnum returns the value, which is assigned directly instead of through an out
                // parameter as UnPack does.
                currentPosition = CalrivoSerializeRoot.ReadEnum<StepperMotorTarget>(reader);
                // OperationOk follows the enum, matching the write order.
                Globals.UnPack<TBool>(reader, out operationOk);
				Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
    }

    /// <summary>
    /// Event Data
    /// </summary>
    [DeviceEvent]
    public class FrameTripletStatistics_Event : DeviceEventFromServer<FrameTripletStatistics_Event>
    {
        /// <summary>
        /// Event Id
        /// </summary>
        public const byte Id = 9;
        /// <summary>
        /// OffFrameStatistics
        /// </summary>
        private FrameStatistics offFrameStatistics;
        /// <summary>
        /// OriginalComponents
        /// </summary>
        private TU16 originalComponents;
        /// <summary>
        /// FilteredComponents
        /// </summary>
        private TU16 filteredComponents;
        /// <summary>
        /// Clusters
        /// </summary>
        private TU16 clusters;
        /// <summary>
        /// Centroids
        /// </summary>
        private TU16 centroids;


        /// <summary>
        /// Empty Constructor
        /// </summary>
        public FrameTripletStatistics_Event()
        {
            // The nested FrameStatistics is created here as well, so ToBinaryStream has an object
            // to call into.
            offFrameStatistics = new FrameStatistics();
            originalComponents = new TU16();
            filteredComponents = new TU16();
            clusters = new TU16();
            centroids = new TU16();
        }
        /// <summary>
        /// Init Constructor
        /// </summary>
        /// <param name="offFrameStatistics">OffFrameStatistics</param>
        /// <param name="originalComponents">OriginalComponents</param>
        /// <param name="filteredComponents">FilteredComponents</param>
        /// <param name="clusters">Clusters</param>
        /// <param name="centroids">Centroids</param>
        public FrameTripletStatistics_Event(FrameStatistics offFrameStatistics, TU16 originalComponents, TU16 filteredComponents, TU16 clusters, TU16 centroids)
        {
            this.offFrameStatistics = offFrameStatistics;
            this.originalComponents = originalComponents;
            this.filteredComponents = filteredComponents;
            this.clusters = clusters;
            this.centroids = centroids;
        }
        /// <summary>
        /// OffFrameStatistics
        /// </summary>
        public FrameStatistics OffFrameStatistics
        {
            get { return offFrameStatistics; }
            set { offFrameStatistics = value; }
        }
        /// <summary>
        /// OriginalComponents
        /// </summary>
        public TU16 OriginalComponents
        {
            get { return originalComponents; }
            set { originalComponents = value; }
        }
        /// <summary>
        /// FilteredComponents
        /// </summary>
        public TU16 FilteredComponents
        {
            get { return filteredComponents; }
            set { filteredComponents = value; }
        }
        /// <summary>
        /// Clusters
        /// </summary>
        public TU16 Clusters
        {
            get { return clusters; }
            set { clusters = value; }
        }
        /// <summary>
        /// Centroids
        /// </summary>
        public TU16 Centroids
        {
            get { return centroids; }
            set { centroids = value; }
        }
        /// <summary>
        /// Event Id
        /// </summary>
        public override byte Func_Id
        {
            // This must stay equal to the Id constant, 9.
            get { return 9; }
        }
        /// <summary>
        /// Does this class is for internal use only
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        /// <summary>
        /// This event name
        /// </summary>
        public override string Func_Name
        {
            get { return "FrameTripletStatistics"; }
        }
        /// <summary>
        /// Interface Id
        /// </summary>
        public override byte Func_InterfaceId
        {
            get { return 45; }
        }
        #region Compact Data Protocol
        /// <summary>
        /// Serialize Event object into stream
        /// </summary>
        /// <param name="writer">The Output Stream</param>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The nested FrameStatistics is written first and lays out its own fields. Any
                // change to that type shifts every TU16 that follows it here.
                offFrameStatistics.ToBinaryStream(writer);
                // Four TU16 counts follow in a row. Reordering them would still parse, but the
                // counts would end up in the wrong properties.
                originalComponents.ToBinaryStream(writer);
                filteredComponents.ToBinaryStream(writer);
                clusters.ToBinaryStream(writer);
                centroids.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Parse Event object from binary stream.
        /// </summary>
        /// <param name="reader">The Input Stream</param>
        /// <param name="count">Number of parameters if not zero</param>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // The nested type is unpacked first, as on the write side, before the four TU16
                // counts.
                Globals.UnPack<FrameStatistics>(reader, out offFrameStatistics);
                Globals.UnPack<TU16>(reader, out originalComponents);
                Globals.UnPack<TU16>(reader, out filteredComponents);
                Globals.UnPack<TU16>(reader, out clusters);
                Globals.UnPack<TU16>(reader, out centroids);
				// Parsed is set only once the nested statistics and all four counts are in.
				Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
    }

    /// <summary>
    /// Event Data
    /// </summary>
    [DeviceEvent]
    public class LaserError_Event : DeviceEventFromServer<LaserError_Event>
    {
        /// <summary>
        /// Event Id
        /// </summary>
        public const byte Id = 10;


        /// <summary>
        /// Empty Constructor
        /// </summary>
        public LaserError_Event()
        {
        }
        /// <summary>
        /// Event Id
        /// </summary>
        public override byte Func_Id
        {
            // This must stay equal to the Id constant, 10.
            get { return 10; }
        }
        /// <summary>
        /// Does this class is for internal use only
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        /// <summary>
        /// This event name
        /// </summary>
        public override string Func_Name
        {
            get { return "LaserError"; }
        }
        /// <summary>
        /// Interface Id
        /// </summary>
        public override byte Func_InterfaceId
        {
            get { return 45; }
        }
        #region Compact Data Protocol
        /// <summary>
        /// Serialize Event object into stream
        /// </summary>
        /// <param name="writer">The Output Stream</param>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            // This event has no payload and writes zero bytes. It carries no fields beyond its
            // Func_Id and Func_InterfaceId.
            try
            {
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Parse Event object from binary stream.
        /// </summary>
        /// <param name="reader">The Input Stream</param>
        /// <param name="count">Number of parameters if not zero</param>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
				// Nothing is read, so this always ends as Parsed. Any bytes still in the reader
				// are left unread.
				Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
    }

    /// <summary>
    /// Event Data
    /// </summary>
    [DeviceEvent]
    public class FlipArmDirectionFound_Event : DeviceEventFromServer<FlipArmDirectionFound_Event>
    {
        /// <summary>
        /// Event Id
        /// </summary>
        public const byte Id = 11;
        /// <summary>
        /// Direction
        /// </summary>
        private TBool direction;
        /// <summary>
        /// SearchStatus
        /// </summary>
        private TBool searchStatus;


        /// <summary>
        /// Empty Constructor
        /// </summary>
        public FlipArmDirectionFound_Event()
        {
            direction = new TBool();
            searchStatus = new TBool();
        }
        /// <summary>
        /// Init Constructor
        /// </summary>
        /// <param name="direction">Direction</param>
        /// <param name="searchStatus">SearchStatus</param>
        public FlipArmDirectionFound_Event(TBool direction, TBool searchStatus)
        {
            this.direction = direction;
            this.searchStatus = searchStatus;
        }
        /// <summary>
        /// Direction
        /// </summary>
        public TBool Direction
        {
            get { return direction; }
            set { direction = value; }
        }
        /// <summary>
        /// SearchStatus
        /// </summary>
        public TBool SearchStatus
        {
            get { return searchStatus; }
            set { searchStatus = value; }
        }
        /// <summary>
        /// Event Id
        /// </summary>
        public override byte Func_Id
        {
            // This must stay equal to the Id constant, 11.
            get { return 11; }
        }
        /// <summary>
        /// Does this class is for internal use only
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        /// <summary>
        /// This event name
        /// </summary>
        public override string Func_Name
        {
            get { return "FlipArmDirectionFound"; }
        }
        /// <summary>
        /// Interface Id
        /// </summary>
        public override byte Func_InterfaceId
        {
            get { return 45; }
        }
        #region Compact Data Protocol
        /// <summary>
        /// Serialize Event object into stream
        /// </summary>
        /// <param name="writer">The Output Stream</param>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // Both fields are TBool. Swapping them would go undetected on the wire and would
                // exchange Direction with SearchStatus.
                direction.ToBinaryStream(writer);
                searchStatus.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Parse Event object from binary stream.
        /// </summary>
        /// <param name="reader">The Input Stream</param>
        /// <param name="count">Number of parameters if not zero</param>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // The read order must be Direction then SearchStatus, matching ToBinaryStream.
                Globals.UnPack<TBool>(reader, out direction);
                Globals.UnPack<TBool>(reader, out searchStatus);
				Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
    }

    /// <summary>
    /// Request-Response Data Set
    /// </summary>
    [Request]
    public class StartTracker_Request : DeviceRequest<StartTracker_Request>
    {
        /// <summary>
        /// Request Id
        /// </summary>
        public const byte Id = 1;
        /// <summary>
        ///  The operation mode the tracker should start in
        /// </summary>
        private TrackerOperatingMode operatingMode;


        /// <summary>
        /// Empty Constructor
        /// </summary>
        public StartTracker_Request()
        {
            // Standard is the mode sent when the caller does not choose one.
            operatingMode = TrackerOperatingMode.Standard;
        }
        /// <summary>
        /// Init Constructor
        /// </summary>
        /// <param name="operatingMode">OperatingMode</param>
        public StartTracker_Request(TrackerOperatingMode operatingMode)
        {
            // The mode is stored as passed. Nothing here checks that it is a defined member of
            // TrackerOperatingMode.
            this.operatingMode = operatingMode;
        }
        /// <summary>
        /// Param: OperatingMode
        /// </summary>
        public TrackerOperatingMode OperatingMode
        {
            get { return operatingMode; }
            set { operatingMode = value; }
        }
        /// <summary>
        /// Does this class is for internal use only
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        /// <summary>
        /// Request Id
        /// </summary>
        public override byte Func_Id
        {
            // Id 1 and the name StartTracker are repeated in StartTracker_Response, so change both
            // classes together.
            get { return 1; }
        }
        /// <summary>
        /// This request name
        /// </summary>
        public override string Func_Name
        {
            // This must match the Func_Name of StartTracker_Response.
            get { return "StartTracker"; }
        }
        /// <summary>
        /// Interface Id
        /// </summary>
        public override byte Func_InterfaceId
        {
            get { return 45; }
        }
        /// <summary>
        /// This request Default Time Out
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            // The int literal is converted implicitly to TU16. Every request and response in this
            // file returns 0 here.
            get { return 0; }
        }
        #region Compact Data Protocol
        /// <summary>
        /// Serialize Request object into stream
        /// </summary>
        /// <param name="writer">The Output Stream</param>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The operating mode is the whole payload, and its width is set by WriteEnum.
                CalrivoSerializeRoot.WriteEnum<TrackerOperatingMode>(operatingMode, writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Parse Request object from binary stream.
        /// </summary>
        /// <param name="reader">The Input Stream</param>
        /// <param name="count">Number of parameters if not zero</param>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // ReadEnum must use the same enum type as WriteEnum, or the bytes consumed will
                // not match.
                operatingMode = CalrivoSerializeRoot.ReadEnum<TrackerOperatingMode>(reader);
				Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
    }

    /// <summary>
    /// Request-Response Data Set
    /// </summary>
    [Response]
    public class StartTracker_Response : DeviceResponse<StartTracker_Response>
    {
        /// <summary>
        /// Request Id
        /// </summary>
        public const byte Id = 1;


        /// <summary>
        /// Empty Constructor
        /// </summary>
        public StartTracker_Response()
        {
        }
        /// <summary>
        /// Does this class is for internal use only
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        /// <summary>
        /// Request Id
        /// </summary>
        public override byte Func_Id
        {
            // This must equal the Id of StartTracker_Request.
            get { return 1; }
        }
        /// <summary>
        /// This Response name
        /// </summary>
        public override string Func_Name
        {
            get { return "StartTracker"; }
        }
        /// <summary>
        /// Interface Id
        /// </summary>
        public override byte Func_InterfaceId
        {
            get { return 45; }
        }
        /// <summary>
        /// This Response Default Time Out
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            get { return 0; }
        }
        #region Compact Data Protocol
        /// <summary>
        /// Serialize Response object into stream
        /// </summary>
        /// <param name="writer">The Output Stream</param>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            // The reply has no payload, so nothing is written.
            try
            {
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Parse Response object from binary stream.
        /// </summary>
        /// <param name="reader">The Input Stream</param>
        /// <param name="count">Number of parameters if not zero</param>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
				// Nothing is read, so this always ends as Parsed.
				Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
    }

    /// <summary>
    /// Request-Response Data Set
    /// </summary>
    [Request]
    public class StopTracker_Request : DeviceRequest<StopTracker_Request>
    {
        /// <summary>
        /// Request Id
        /// </summary>
        public const byte Id = 2;


        /// <summary>
        /// Empty Constructor
        /// </summary>
        public StopTracker_Request()
        {
        }
        /// <summary>
        /// Does this class is for internal use only
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        /// <summary>
        /// Request Id
        /// </summary>
        public override byte Func_Id
        {
            // Id 2 and the name StopTracker are repeated in StopTracker_Response.
            get { return 2; }
        }
        /// <summary>
        /// This request name
        /// </summary>
        public override string Func_Name
        {
            get { return "StopTracker"; }
        }
        /// <summary>
        /// Interface Id
        /// </summary>
        public override byte Func_InterfaceId
        {
            get { return 45; }
        }
        /// <summary>
        /// This request Default Time Out
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            get { return 0; }
        }
        #region Compact Data Protocol
        /// <summary>
        /// Serialize Request object into stream
        /// </summary>
        /// <param name="writer">The Output Stream</param>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            // The request has no payload. It writes zero bytes.
            try
            {
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Parse Request object from binary stream.
        /// </summary>
        /// <param name="reader">The Input Stream</param>
        /// <param name="count">Number of parameters if not zero</param>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
				// Nothing is read, so this always ends as Parsed and leaves the reader where it
				// was.
				Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
    }

    /// <summary>
    /// Request-Response Data Set
    /// </summary>
    [Response]
    public class StopTracker_Response : DeviceResponse<StopTracker_Response>
    {
        /// <summary>
        /// Request Id
        /// </summary>
        public const byte Id = 2;


        /// <summary>
        /// Empty Constructor
        /// </summary>
        public StopTracker_Response()
        {
        }
        /// <summary>
        /// Does this class is for internal use only
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        /// <summary>
        /// Request Id
        /// </summary>
        public override byte Func_Id
        {
            // This must equal the Id of StopTracker_Request.
            get { return 2; }
        }
        /// <summary>
        /// This Response name
        /// </summary>
        public override string Func_Name
        {
            get { return "StopTracker"; }
        }
        /// <summary>
        /// Interface Id
        /// </summary>
        public override byte Func_InterfaceId
        {
            get { return 45; }
        }
        /// <summary>
        /// This Response Default Time Out
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            get { return 0; }
        }
        #region Compact Data Protocol
        /// <summary>
        /// Serialize Response object into stream
        /// </summary>
        /// <param name="writer">The Output Stream</param>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            // The reply has no payload. It writes zero bytes.
            try
            {
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Parse Response object from binary stream.
        /// </summary>
        /// <param name="reader">The Input Stream</param>
        /// <param name="count">Number of parameters if not zero</param>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
				// Nothing is read, so this always ends as Parsed.
				Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
    }

    /// <summary>
    /// Request-Response Data Set
    /// </summary>
    [Request]
    public class TransmitFrame_Request : DeviceRequest<TransmitFrame_Request>
    {
        /// <summary>
        /// Request Id
        /// </summary>
        public const byte Id = 3;
        /// <summary>
        /// FrameType
        /// </summary>
        private RequestFrameType frameType;
        /// <summary>
        /// MaxBlockSize
        /// </summary>
        private TU16 maxBlockSize;
        /// <summary>
        /// BlockRate
        /// </summary>
        private TU16 blockRate;


        /// <summary>
        /// Empty Constructor
        /// </summary>
        public TransmitFrame_Request()
        {
            // Off is the default frame type. Both TU16 values start from their defaults.
            frameType = RequestFrameType.Off;
            maxBlockSize = new TU16();
            blockRate = new TU16();
        }
        /// <summary>
        /// Init Constructor
        /// </summary>
        /// <param name="frameType">FrameType</param>
        /// <param name="maxBlockSize">MaxBlockSize</param>
        /// <param name="blockRate">BlockRate</param>
        public TransmitFrame_Request(RequestFrameType frameType, TU16 maxBlockSize, TU16 blockRate)
        {
            // The values are stored as passed. Nothing here checks the block size or rate.
            this.frameType = frameType;
            this.maxBlockSize = maxBlockSize;
            this.blockRate = blockRate;
        }
        /// <summary>
        /// FrameType
        /// </summary>
        public RequestFrameType FrameType
        {
            get { return frameType; }
            set { frameType = value; }
        }
        /// <summary>
        /// MaxBlockSize
        /// </summary>
        public TU16 MaxBlockSize
        {
            get { return maxBlockSize; }
            set { maxBlockSize = value; }
        }
        /// <summary>
        /// BlockRate
        /// </summary>
        public TU16 BlockRate
        {
            get { return blockRate; }
            set { blockRate = value; }
        }
        /// <summary>
        /// Does this class is for internal use only
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        /// <summary>
        /// Request Id
        /// </summary>
        public override byte Func_Id
        {
            // Id 3 and the name TransmitFrame are repeated in TransmitFrame_Response.
            get { return 3; }
        }
        /// <summary>
        /// This request name
        /// </summary>
        public override string Func_Name
        {
            get { return "TransmitFrame"; }
        }
        /// <summary>
        /// Interface Id
        /// </summary>
        public override byte Func_InterfaceId
        {
            get { return 45; }
        }
        /// <summary>
        /// This request Default Time Out
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            get { return 0; }
        }
        #region Compact Data Protocol
        /// <summary>
        /// Serialize Request object into stream
        /// </summary>
        /// <param name="writer">The Output Stream</param>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The enum comes first, then MaxBlockSize, then BlockRate. The last two are both
                // TU16, so swapping them would go unnoticed by the parser.
                CalrivoSerializeRoot.WriteEnum<RequestFrameType>(frameType, writer);
                maxBlockSize.ToBinaryStream(writer);
                blockRate.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Parse Request object from binary stream.
        /// </summary>
        /// <param name="reader">The Input Stream</param>
        /// <param name="count">Number of parameters if not zero</param>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // The read order must be frame type, then MaxBlockSize, then BlockRate.
                frameType = CalrivoSerializeRoot.ReadEnum<RequestFrameType>(reader);
                Globals.UnPack<TU16>(reader, out maxBlockSize);
                Globals.UnPack<TU16>(reader, out blockRate);
				// Parsed is set only after all three fields are read.
				Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // A failure after the enum leaves frameType updated while the block values may
                // keep their old contents.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
    }

    /// <summary>
    /// Request-Response Data Set
    /// </summary>
    [Response]
    public class TransmitFrame_Response : DeviceResponse<TransmitFrame_Response>
    {
        /// <summary>
        /// Request Id
        /// </summary>
        public const byte Id = 3;
        /// <summary>
        /// MaxBlockSize
        /// </summary>
        private TU16 maxBlockSize;


        /// <summary>
        /// Empty Constructor
        /// </summary>
        public TransmitFrame_Response()
        {
            // The block size starts from the TU16 default until it is parsed or set.
            maxBlockSize = new TU16();
        }
        /// <summary>
        /// Init Constructor
        /// </summary>
        /// <param name="maxBlockSize">MaxBlockSize</param>
        public TransmitFrame_Response(TU16 maxBlockSize)
        {
            // The value is stored as passed, without any check.
            this.maxBlockSize = maxBlockSize;
        }
        /// <summary>
        /// MaxBlockSize
        /// </summary>
        public TU16 MaxBlockSize
        {
            get { return maxBlockSize; }
            set { maxBlockSize = value; }
        }
        /// <summary>
        /// Does this class is for internal use only
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        /// <summary>
        /// Request Id
        /// </summary>
        public override byte Func_Id
        {
            // This must equal the Id of TransmitFrame_Request.
            get { return 3; }
        }
        /// <summary>
        /// This Response name
        /// </summary>
        public override string Func_Name
        {
            get { return "TransmitFrame"; }
        }
        /// <summary>
        /// Interface Id
        /// </summary>
        public override byte Func_InterfaceId
        {
            get { return 45; }
        }
        /// <summary>
        /// This Response Default Time Out
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            get { return 0; }
        }
        #region Compact Data Protocol
        /// <summary>
        /// Serialize Response object into stream
        /// </summary>
        /// <param name="writer">The Output Stream</param>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The reply carries its own MaxBlockSize. Nothing in this class ties it to the
                // value sent in the request.
                maxBlockSize.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Parse Response object from binary stream.
        /// </summary>
        /// <param name="reader">The Input Stream</param>
        /// <param name="count">Number of parameters if not zero</param>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Exactly one TU16 is read. The reader must be positioned at the start of the
                // payload.
                Globals.UnPack<TU16>(reader, out maxBlockSize);
				Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
    }

}
