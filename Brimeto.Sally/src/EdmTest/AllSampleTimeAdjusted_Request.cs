/*
 * Represents the AllSampleTimeAdjusted request, function 84 on interface 21, whose payload is
 * three TU32 values: start, stop and average. ToBinaryStream writes the three fields one after
 * another, and ParseBinaryStream reads them back in the same order, so a stream written by one
 * parses with the other. The metadata properties return constants that match the Id constant and
 * the identity of AllSampleTimeAdjusted_Response.
 */
namespace Brimeto.Sally.EdmTest
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    
    
    // AllSampleTimeAdjusted_Request
    // Adjust the sample time by adjusting the time of the start of measurement.
    [RequestAttribute()]
    public class AllSampleTimeAdjusted_Request : DeviceRequest<AllSampleTimeAdjusted_Request>
    {
        // Function Identifier.
        public const byte Id = 84;
        
        private TU32 start;
        
        private TU32 stop;
        
        private TU32 average;
        
        /// <summary>
        /// Each field gets its own fresh TU32, so all three have a value before the first parse.
        /// </summary>
        public AllSampleTimeAdjusted_Request()
        {
            this.start = new TU32();
            this.stop = new TU32();
            this.average = new TU32();
        }
        
        /// <summary>
        /// Stores the three values as given, without any range check; the parameter order here
        /// matches the order on the wire.
        /// </summary>
        public AllSampleTimeAdjusted_Request(TU32 start, TU32 stop, TU32 average)
        {
            this.start = start;
            this.stop = stop;
            this.average = average;
        }
        
        // measurement start value in units of the compare clock invariant of the pulse pair period 
        // setting.
        public TU32 Start
        {
            get
            {
                return this.start;
            }
            set
            {
                this.start = value;
            }
        }
        
        // measurement stop value in units of the compare clock invariant of the pulse pair period 
        // setting.
        public TU32 Stop
        {
            get
            {
                return this.stop;
            }
            set
            {
                this.stop = value;
            }
        }
        
        // Number of averaging for a single minisehlommer measurement
        public TU32 Average
        {
            get
            {
                return this.average;
            }
            set
            {
                this.average = value;
            }
        }
        
        [DefaultValueAttribute(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }
        
        public override byte Func_Id
        {
            get
            {
                // Returns the same value as the Id constant and as
                // AllSampleTimeAdjusted_Response.Func_Id.
                return 84;
            }
        }
        
        public override string Func_Name
        {
            get
            {
                return "AllSampleTimeAdjusted";
            }
        }
        
        public override byte Func_InterfaceId
        {
            get
            {
                return 21;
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

            // The write order is start, stop, average, and ParseBinaryStream reads in that same
            // order; reordering only one of the two methods breaks the round trip.
            try {
                this.start.ToBinaryStream(writer);
                this.stop.ToBinaryStream(writer);
                this.average.ToBinaryStream(writer);
            }
            catch (Exception) {
                // A bare throw rethrows the same exception with its original stack trace.
                throw;
            }
        }
        
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {

            // The count argument is not consulted; exactly three TU32 values are read, whatever it
            // holds.
            try {
                Globals.UnPack(reader, out this.start);
                Globals.UnPack(reader, out this.stop);
                Globals.UnPack(reader, out this.average);
                // Complete is set only after all three reads have returned.
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                // The object is marked Failed before the exception is rethrown, and any field read
                // before the failure keeps its new value.
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
