/*
 * Represents the SimulateBadPartDistances request, function 83 on interface 21, whose payload is a
 * TBool switch followed by two TU32 counts, bad then good. ToBinaryStream writes on, numberOfBad
 * and numberOfGood in that order, and ParseBinaryStream reads them back in the same order with
 * Globals.UnPack. The matching SimulateBadPartDistances_Response carries no payload.
 */
namespace Brimeto.Sally.EdmTest
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    
    
    // SimulateBadPartDistances_Request
    // Sets the SARA FPGA to simulate the various bad part distances
    [RequestAttribute()]
    public class SimulateBadPartDistances_Request : DeviceRequest<SimulateBadPartDistances_Request>
    {
        // Function Identifier.
        public const byte Id = 83;
        
        private TBool on;
        
        private TU32 numberOfBad;
        
        private TU32 numberOfGood;
        
        /// <summary>
        /// Each field starts as a new default TBool or TU32, so all three can be written before any
        /// parse.
        /// </summary>
        public SimulateBadPartDistances_Request()
        {
            this.on = new TBool();
            this.numberOfBad = new TU32();
            this.numberOfGood = new TU32();
        }
        
        /// <summary>
        /// Stores the switch and both counts as given, with no range or consistency check between
        /// the counts.
        /// </summary>
        public SimulateBadPartDistances_Request(TBool on, TU32 numberOfBad, TU32 numberOfGood)
        {
            this.on = on;
            this.numberOfBad = numberOfBad;
            this.numberOfGood = numberOfGood;
        }
        
        // If set to slally shall simulate bad part distances. Any non zero value will leave sally 
        // in normal simulation mode
        public TBool On
        {
            get
            {
                return this.on;
            }
            set
            {
                this.on = value;
            }
        }
        
        // number of bad distances in sequenience
        public TU32 NumberOfBad
        {
            get
            {
                return this.numberOfBad;
            }
            set
            {
                this.numberOfBad = value;
            }
        }
        
        // number of good distances in sequence
        public TU32 NumberOfGood
        {
            get
            {
                return this.numberOfGood;
            }
            set
            {
                this.numberOfGood = value;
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
                // SimulateBadPartDistances_Response.Func_Id.
                return 83;
            }
        }
        
        public override string Func_Name
        {
            get
            {
                return "SimulateBadPartDistances";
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

            try {
                // The write order is on, numberOfBad, numberOfGood; ParseBinaryStream depends on
                // it, so the two methods must change together.
                this.on.ToBinaryStream(writer);
                this.numberOfBad.ToBinaryStream(writer);
                this.numberOfGood.ToBinaryStream(writer);
            }
            catch (Exception) {
                throw;
            }
        }
        
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {

            try {
                // Reads the three values in write order and ignores count.
                Globals.UnPack(reader, out this.on);
                Globals.UnPack(reader, out this.numberOfBad);
                Globals.UnPack(reader, out this.numberOfGood);
                // Complete is set only after all three values have been read.
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                // Failed is recorded before the rethrow; any field read before the failure keeps
                // its new value.
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
