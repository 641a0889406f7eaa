/*
 * Holds the device's reply to SendTrackerUartCmd, function 10 on interface 20, as nine values: ix,
 * iy, quantity, status, frameSize, shutter, trackerDebug, timeStamp and crc16. ToBinaryStream
 * writes them in that order, and ParseBinaryStream reads them back in the same order through
 * Globals.UnPack. The declaration order, the two methods and the sender's layout must therefore
 * agree. Parsed tells callers whether the last parse reached the end.
 */
namespace Brimeto.Sally.ServoTest
{

    using System;
    using System.ComponentModel;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;


    [Response()] 
    public class SendTrackerUartCmd_Response : DeviceResponse<SendTrackerUartCmd_Response>
    {
        public const byte Id = 10;

        /// <summary>
        /// Declared in the same order the serialization methods use, so this list can be read as
        /// the message layout.
        /// </summary>
        private TS32 ix;
        private TS32 iy;
        private TU32 quantity;
        private TS8 status;
        private TU8 frameSize;
        private TU8 shutter;
        private TU8 trackerDebug;
        private TU16 timeStamp;
        /// <summary>
        /// Stored as received, like the other fields; nothing in this class computes it or compares
        /// it against the other values.
        /// </summary>
        private TU16 crc16;


        public SendTrackerUartCmd_Response()
            : base()
        {
            this.ix = new TS32();
            this.iy = new TS32();
            this.quantity = new TU32();
            this.status = new TS8();
            this.frameSize = new TU8();
            this.shutter = new TU8();
            this.trackerDebug = new TU8();
            this.timeStamp = new TU16();
            this.crc16 = new TU16();
        }


        /// <summary>
        /// Takes the nine values in wire order and assigns each as given, with no checks; a null
        /// one makes ToBinaryStream throw once it reaches that field.
        /// </summary>
        public SendTrackerUartCmd_Response(TS32 ix, TS32 iy, TU32 quantity, TS8 status, TU8 frameSize, TU8 shutter, TU8 trackerDebug, TU16 timeStamp, TU16 crc16)
        {
            this.ix = ix;
            this.iy = iy;
            this.quantity = quantity;
            this.status = status;
            this.frameSize = frameSize;
            this.shutter = shutter;
            this.trackerDebug = trackerDebug;
            this.timeStamp = timeStamp;
            this.crc16 = crc16;
        }


        public TS32 Ix
        {
            get { return this.ix; }
            set { this.ix = value; }
        }


        public TS32 Iy
        {
            get { return this.iy; }
            set { this.iy = value; }
        }


        public TU32 Quantity
        {
            get { return this.quantity; }
            set { this.quantity = value; }
        }


        /// <summary>
        /// Exposed exactly as received; this class attaches no meaning to particular status values.
        /// </summary>
        public TS8 Status
        {
            get { return this.status; }
            set { this.status = value; }
        }


        public TU8 FrameSize
        {
            get { return this.frameSize; }
            set { this.frameSize = value; }
        }


        public TU8 Shutter
        {
            get { return this.shutter; }
            set { this.shutter = value; }
        }


        public TU8 TrackerDebug
        {
            get { return this.trackerDebug; }
            set { this.trackerDebug = value; }
        }


        public TU16 TimeStamp
        {
            get { return this.timeStamp; }
            set { this.timeStamp = value; }
        }


        public TU16 Crc16
        {
            get { return this.crc16; }
            set { this.crc16 = value; }
        }


        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }


        public override byte Func_Id
        {
            get { return 10; }
        }


        public override string Func_Name
        {
            get { return "SendTrackerUartCmd"; }
        }


        public override byte Func_InterfaceId
        {
            get { return 20; }
        }


        public override TU16 DefaultTimeOut
        {
            get { return 0; }
        }


        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // Each value writes its own encoding directly after the previous one, with no
                // separators, so the byte length is the sum of the nine field encodings.
                this.ix.ToBinaryStream(writer);
                this.iy.ToBinaryStream(writer);
                this.quantity.ToBinaryStream(writer);
                this.status.ToBinaryStream(writer);
                this.frameSize.ToBinaryStream(writer);
                this.shutter.ToBinaryStream(writer);
                this.trackerDebug.ToBinaryStream(writer);
                this.timeStamp.ToBinaryStream(writer);
                this.crc16.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }


        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Reads follow exactly the order written above; swapping any two lines would shift
                // every later field onto the wrong bytes.
                Globals.UnPack(reader, out this.ix);
                Globals.UnPack(reader, out this.iy);
                Globals.UnPack(reader, out this.quantity);
                Globals.UnPack(reader, out this.status);
                Globals.UnPack(reader, out this.frameSize);
                Globals.UnPack(reader, out this.shutter);
                Globals.UnPack(reader, out this.trackerDebug);
                Globals.UnPack(reader, out this.timeStamp);
                Globals.UnPack(reader, out this.crc16);
                
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Set before the rethrow, so the object records that its fields may mix new and
                // earlier values.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }


    }//SendTrackerUartCmd_Response

}//namespace Brimeto.Sally.ServoTest
