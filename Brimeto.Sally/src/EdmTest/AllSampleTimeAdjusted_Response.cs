/*
 * Represents the answer to AllSampleTimeAdjusted, function 84 on interface 21, which carries no
 * payload. ToBinaryStream writes nothing, and ParseBinaryStream reads nothing and only marks the
 * object as parsed.
 */
namespace Brimeto.Sally.EdmTest
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    
    
    // AllSampleTimeAdjusted_Response
    // Answer.
    [ResponseAttribute()]
    public class AllSampleTimeAdjusted_Response : DeviceResponse<AllSampleTimeAdjusted_Response>
    {
        // Function Identifier.
        public const byte Id = 84;
        
        public AllSampleTimeAdjusted_Response()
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
                // AllSampleTimeAdjusted_Request.Func_Id.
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

            // The answer has no payload, so nothing is written to the writer.
            try {
            }
            catch (Exception) {
                throw;
            }
        }
        
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {

            try {
                // Reads no bytes, whatever count holds, and sets Parsed to Complete straight away.
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception) {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
