/*
 * Represents the SetSaraNumberOfTablesVer2 request, function 77 on interface 21, whose payload is
 * an RfeFpgaDac selector followed by a TU16 table count. ToBinaryStream writes the enum through
 * CalrivoSerializeRoot.WriteEnum and then the count, and ParseBinaryStream reads them back in that
 * order with ReadEnum and Globals.UnPack. The status reply is SetSaraNumberOfTablesVer2_Response,
 * which has the same Id.
 */
namespace Brimeto.Sally.EdmTest
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    
    
    // SetSaraNumberOfTablesVer2_Request
    // Sets the header values.
    [RequestAttribute()]
    public class SetSaraNumberOfTablesVer2_Request : DeviceRequest<SetSaraNumberOfTablesVer2_Request>
    {
        // Function Identifier.
        public const byte Id = 77;
        
        private RfeFpgaDac dac;
        
        private TU16 tables;
        
        public SetSaraNumberOfTablesVer2_Request()
        {
            // Casting 0 gives the enum value whose underlying number is 0, whether or not
            // RfeFpgaDac names a member for it.
            this.dac = ((RfeFpgaDac)(0));
            // The count starts as a new default TU16.
            this.tables = new TU16();
        }
        
        /// <summary>
        /// Stores the selector and count without any range check.
        /// </summary>
        public SetSaraNumberOfTablesVer2_Request(RfeFpgaDac dac, TU16 tables)
        {
            this.dac = dac;
            this.tables = tables;
        }
        
        public RfeFpgaDac Dac
        {
            get
            {
                return this.dac;
            }
            set
            {
                this.dac = value;
            }
        }
        
        public TU16 Tables
        {
            get
            {
                return this.tables;
            }
            set
            {
                this.tables = value;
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
                // SetSaraNumberOfTablesVer2_Response.Func_Id.
                return 77;
            }
        }
        
        public override string Func_Name
        {
            get
            {
                return "SetSaraNumberOfTablesVer2";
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
                // The dac selector is written first and the table count second; ParseBinaryStream
                // relies on this order.
                CalrivoSerializeRoot.WriteEnum<RfeFpgaDac>(this.dac, writer);
                this.tables.ToBinaryStream(writer);
            }
            catch (Exception) {
                throw;
            }
        }
        
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {

            try {
                // ReadEnum's result is cast back to RfeFpgaDac, so the field always ends up
                // holding the enum type.
                this.dac = ((RfeFpgaDac)(CalrivoSerializeRoot.ReadEnum<RfeFpgaDac>(reader)));
                // The count is read only after the enum, matching the write order; count is not
                // consulted.
                Globals.UnPack(reader, out this.tables);
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                // Parsed becomes Failed before the rethrow; if only the enum read succeeded, dac
                // already holds the new value.
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
