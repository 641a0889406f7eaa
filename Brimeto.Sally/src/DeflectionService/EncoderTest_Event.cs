/*
 * Carries encoder-test results as event id 4 on interface 41. The payload is an EncoderTestStatus,
 * a TD32, a TStringA message, another TD32, a TU16 and three TU32 counters. The status enum is
 * written and read through CalrivoSerializeRoot, while every other field serializes itself.
 * ParseBinaryStream follows ToBinaryStream's order and marks the event Complete or Failed. The
 * constructors and properties only set and expose the fields.
 */
namespace Brimeto.Sally.DeflectionService
{
    using System;
    using System.IO;
    using Brimeto.Types.Devices;
    using Brimeto.Types;

    /// <summary>
    ///This event returns status and errors during the encoder test
    /// </summary>
    [DeviceEvent]
    public class EncoderTest_Event : DeviceEventFromServer<EncoderTest_Event>
    {
        /// <summary>
        /// Func_Id returns 4; the other events on interface 41 use other ids.
        /// </summary>
        public const byte Id = 4;

        #region Private properties
        /// <summary>
        /// status must stay first: both stream methods handle it before the TD32 and string fields.
        /// </summary>
        private EncoderTestStatus status;
        private TD32 fieldCounter;
        private TStringA message;
        private TD32 windingResistance;
        private TU16 coarseCounter;
        private TU32 fineCounter;
        private TU32 indexCount;
        private TU32 indexWidth;
        #endregion

        /// <summary>
        /// Starts at EncoderTestStatus.Off, with fresh values for the other seven fields.
        /// </summary>
        public EncoderTest_Event()
        {
            status = EncoderTestStatus.Off;
            fieldCounter = new TD32();
            message = new TStringA();
            windingResistance = new TD32();
            coarseCounter = new TU16();
            fineCounter = new TU32();
            indexCount = new TU32();
            indexWidth = new TU32();
            
        }

        /// <summary>
        /// Stores the arguments in the order they go on the wire, without validation.
        /// </summary>
        public EncoderTest_Event(EncoderTestStatus status, TD32 fieldCounter, TStringA message, TD32 windingResistance, TU16 coarseCounter, TU32 fineCounter, TU32 indexCount, TU32 indexWidth)
        {
            this.status = status;
            this.fieldCounter = fieldCounter;
            this.message = message;
            this.windingResistance = windingResistance;
            this.coarseCounter = coarseCounter;
            this.fineCounter = fineCounter;
            this.indexCount = indexCount;
            this.indexWidth = indexWidth;
        }
        #region properties

        /// <summary>
        /// Description of Status. 
        /// </summary>
        public EncoderTestStatus Status
        {
            get { return status; }
            set { status = value; }
        }

        /// <summary>
        /// Description of FieldCounter. 
        /// </summary>
        public TD32 FieldCounter
        {
            get { return fieldCounter; }
            set { fieldCounter = value; }
        }

        /// <summary>
        /// Description of Message. 
        /// </summary>
        public TStringA Message
        {
            // The message sits third in the layout, between fieldCounter and windingResistance.
            get { return message; }
            set { message = value; }
        }

        /// <summary>
        /// Description of WindingResistance. 
        /// </summary>
        public TD32 WindingResistance
        {
            get { return windingResistance; }
            set { windingResistance = value; }
        }

        /// <summary>
        /// Description of CoarseCounter. 
        /// </summary>
        public TU16 CoarseCounter
        {
            get { return coarseCounter; }
            set { coarseCounter = value; }
        }

        /// <summary>
        /// Description of FineCounter. 
        /// </summary>
        public TU32 FineCounter
        {
            get { return fineCounter; }
            set { fineCounter = value; }
        }

        /// <summary>
        /// Description of IndexCount. 
        /// </summary>
        public TU32 IndexCount
        {
            get { return indexCount; }
            set { indexCount = value; }
        }

        /// <summary>
        /// Description of IndexWidth. 
        /// </summary>
        public TU32 IndexWidth
        {
            get { return indexWidth; }
            set { indexWidth = value; }
        }
        #endregion

        #region Method overrides
        public override byte Func_Id
        {
            get { return Id; }
        }
        #endregion

        #region Internal properties
        /// <summary>IsInternal</summary>
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal { get { return false; } }
        #endregion

        public override string Func_Name
        {
            // Returns the class name minus its _Event suffix.
            get { return "EncoderTest"; }
        }

        public override byte Func_InterfaceId
        {
            // Returns the interface id 41 that every DeflectionService event returns.
            get { return 41; }
        }

        /// <summary>
        /// The enum goes through the generic WriteEnum helper, and the other fields write
        /// themselves in declaration order. The catch rethrows unchanged.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                CalrivoSerializeRoot.WriteEnum<EncoderTestStatus>(status, writer);
                fieldCounter.ToBinaryStream(writer);
                message.ToBinaryStream(writer);
                windingResistance.ToBinaryStream(writer);
                coarseCounter.ToBinaryStream(writer);
                fineCounter.ToBinaryStream(writer);
                indexCount.ToBinaryStream(writer);
                indexWidth.ToBinaryStream(writer);
            }
            catch (Exception e)
            {
                throw;
            }
        }
        /// <summary>
        /// Reads status first and casts ReadEnum's result to EncoderTestStatus, then unpacks the
        /// remaining seven fields in write order. Reordering one method but not the other misreads
        /// every field after the change.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                status = (EncoderTestStatus)CalrivoSerializeRoot.ReadEnum<EncoderTestStatus>(reader);
                global::Brimeto.Types.Globals.UnPack(reader, out fieldCounter);
                global::Brimeto.Types.Globals.UnPack(reader, out message);
                global::Brimeto.Types.Globals.UnPack(reader, out windingResistance);
                global::Brimeto.Types.Globals.UnPack(reader, out coarseCounter);
                global::Brimeto.Types.Globals.UnPack(reader, out fineCounter);
                global::Brimeto.Types.Globals.UnPack(reader, out indexCount);
                global::Brimeto.Types.Globals.UnPack(reader, out indexWidth);
                // Reached only once indexWidth, the last field, has been read.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception e)
            {
                // Marks the event Failed and rethrows. status and any fields read earlier keep
                // their new values.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
