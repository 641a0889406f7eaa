/*
 * Defines the VerifyFpgaInt reply, which has no fields. ToBinaryStream writes nothing and
 * ParseBinaryStream reads nothing before marking Parsed as Complete. Only Id 0x07, the name and
 * interface 15 identify it, and these are the same values the request class uses.
 */
using System; 
using System.IO;
using System.ComponentModel;

using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core.CommonDiagnostics;

namespace Brimeto.Sally.PcsTest
{
    [Response()]
    public class VerifyFpgaInt_Response : DeviceResponse<VerifyFpgaInt_Response>
    {
        /// <summary>
        /// This function initialize the setting of the interrupt unit and
        /// verifies the FPGA functionallity.
        /// </summary>
        public const byte Id = 0x07;
                
            
        public VerifyFpgaInt_Response()
        {
        }
        
        [DefaultValue(false)]
        
        public override bool IsInternal
        {
            get { return false; }
        }
        
        public override byte Func_Id
        {
            get { return Id; }
        }
        public override string Func_Name
        {
            get { return "VerifyFpgaInt"; }
        }
        public override byte Func_InterfaceId
        {
            get { return 15; }
        }
        public override TU16 DefaultTimeOut
        {
            get { return new TU16(0); }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            // No bytes are written, so the response body is empty.
            try
            {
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
                
                // There is nothing to consume, so parsing moves straight to Complete.
                Parsed = ParsedStatus.Complete;
            }

            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
