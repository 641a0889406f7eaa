/*
 * Defines the request for SamplesTimeShifted, whose payload is three TU32 values: start, stop and
 * average. The default constructor fills each with a new TU32 so that a blank request can still be
 * serialized. ToBinaryStream writes the three values in the order start, stop, average, and
 * ParseBinaryStream reads them back in that same order. The Id and interface value are shared with
 * SamplesTimeShifted_Response.
 */
namespace Brimeto.Sally.EdmService
{
    using global::System;
    using global::System.IO;
    using global::System.ComponentModel;
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    
    [Request]
    public class SamplesTimeShifted_Request : DeviceRequest<SamplesTimeShifted_Request>
    {
        public const byte Id = 38;
        
        private TU32 start;
        public TU32 Start
        {
            get { return this.start; }
            set { this.start = value; }
        }
        
        private TU32 stop;
        public TU32 Stop
        {
            get { return this.stop; }
            set { this.stop = value; }
        }
        
        private TU32 average;
        public TU32 Average
        {
            get { return this.average; }
            set { this.average = value; }
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        
        public SamplesTimeShifted_Request()
        {
            this.start = new TU32();
            this.stop = new TU32();
            this.average = new TU32();
        }
        
        /// <summary>
        /// Takes the three values in wire order and stores them as given.
        /// </summary>
        public SamplesTimeShifted_Request(TU32 start, TU32 stop, TU32 average)
        {
            this.start = start;
            this.stop = stop;
            this.average = average;
        }
        
        public override byte Func_Id
        {
            get { return Id; }
        }
        
        public override string Func_Name
        {
            get { return "SamplesTimeShifted"; }
        }
        
        public override byte Func_InterfaceId
        {
            get { return 0x2c; }
        }
        
        public override TU16 DefaultTimeOut
        {
            get { return (TU16)0; }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The order here defines the layout. A receiver reading it as stop, start, average
                // would swap the first two values with no error, since all three have the same
                // type.
                this.start.ToBinaryStream(writer);
                this.stop.ToBinaryStream(writer);
                this.average.ToBinaryStream(writer);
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
                Globals.UnPack(reader, out this.start);
                Globals.UnPack(reader, out this.stop);
                Globals.UnPack(reader, out this.average);
                // Reached only when all three reads succeed. If any read throws, fields read
                // before it keep their new values while the request is marked Failed.
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
