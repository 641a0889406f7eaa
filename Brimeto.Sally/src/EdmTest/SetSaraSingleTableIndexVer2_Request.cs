/*
 * Represents the SetSaraSingleTableIndexVer2 request, function 78 on interface 21, whose payload
 * is an RfeFpgaDac selector followed by a TU16 index. ToBinaryStream writes the enum with
 * CalrivoSerializeRoot.WriteEnum and then the index, and ParseBinaryStream reads them in the same
 * order with ReadEnum and Globals.UnPack. Its reply is SetSaraSingleTableIndexVer2_Response, which
 * has the same Id.
 */
namespace Brimeto.Sally.EdmTest
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    
    
    // SetSaraSingleTableIndexVer2_Request
    // Sets the table index.
    [RequestAttribute()]
    public class SetSaraSingleTableIndexVer2_Request : DeviceRequest<SetSaraSingleTableIndexVer2_Request>
    {
        // Function Identifier.
        public const byte Id = 78;
        
        private RfeFpgaDac dac;
        
        private TU16 index;
        
        public SetSaraSingleTableIndexVer2_Request()
        {
            // The cast picks the enum value with underlying number 0, even if RfeFpgaDac has no
            // named member for it.
            this.dac = ((RfeFpgaDac)(0));
            // The index starts as a new default TU16.
            this.index = new TU16();
        }
        
        /// <summary>
        /// Keeps the selector and index as passed, with no bounds check on the index.
        /// </summary>
        public SetSaraSingleTableIndexVer2_Request(RfeFpgaDac dac, TU16 index)
        {
            this.dac = dac;
            this.index = index;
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
        
        public TU16 Index
        {
            get
            {
                return this.index;
            }
            set
            {
                this.index = value;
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
                // SetSaraSingleTableIndexVer2_Response.Func_Id.
                return 78;
            }
        }
        
        public override string Func_Name
        {
            get
            {
                return "SetSaraSingleTableIndexVer2";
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
                // The selector goes out before the index; ParseBinaryStream expects exactly this
                // order.
                CalrivoSerializeRoot.WriteEnum<RfeFpgaDac>(this.dac, writer);
                this.index.ToBinaryStream(writer);
            }
            catch (Exception) {
                throw;
            }
        }
        
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {

            try {
                // The value from ReadEnum is cast back to RfeFpgaDac before it is stored.
                this.dac = ((RfeFpgaDac)(CalrivoSerializeRoot.ReadEnum<RfeFpgaDac>(reader)));
                // Reads the index after the enum, mirroring ToBinaryStream; count is not
                // consulted.
                Globals.UnPack(reader, out this.index);
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                // Parsed is marked Failed before the rethrow, and dac keeps any value already
                // read.
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
