/*
 * Represents the SetSaraToVaValuesVer2 request, function 79 on interface 21, which has no
 * arguments. ToBinaryStream writes nothing and ParseBinaryStream reads nothing, so the object
 * carries only its constant metadata. Its reply is SetSaraToVaValuesVer2_Response, which has the
 * same Id.
 */
namespace Brimeto.Sally.EdmTest
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    
    
    // SetSaraToVaValuesVer2_Request
    // Sets constants from Va values.
    [RequestAttribute()]
    public class SetSaraToVaValuesVer2_Request : DeviceRequest<SetSaraToVaValuesVer2_Request>
    {
        // Function Identifier.
        public const byte Id = 79;
        
        public SetSaraToVaValuesVer2_Request()
        {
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
                // SetSaraToVaValuesVer2_Response.Func_Id.
                return 79;
            }
        }
        
        public override string Func_Name
        {
            get
            {
                return "SetSaraToVaValuesVer2";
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

            // The request has no body, so no bytes are written.
            try {
            }
            catch (Exception) {
                throw;
            }
        }
        
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {

            try {
                // Nothing is read and count is not consulted; the request is marked Complete at
                // once.
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
