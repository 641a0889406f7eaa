/*
 * Defines the ReadSamantaVersion request, which carries no payload. Both serialisation methods
 * leave the stream untouched, so the command is identified only by Id 0x06, its name and interface
 * 15. The revision and link-time strings come back in the response class.
 */
using System; 
using System.IO;
using System.ComponentModel;

using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core.CommonDiagnostics;

namespace Brimeto.Sally.PcsTest
{
    [Request()]
    public class ReadSamantaVersion_Request : DeviceRequest< ReadSamantaVersion_Request>
    {
        /// <summary>
        /// This function returns SAMANTA revision and link time.
        /// </summary>
        public const byte Id = 0x06;
        public ReadSamantaVersion_Request()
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
            get { return "ReadSamantaVersion"; }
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
            // There are no fields, so nothing is written and the writer is left as it was.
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
                
                // Nothing is consumed from the reader, so the request is marked Complete at once.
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
