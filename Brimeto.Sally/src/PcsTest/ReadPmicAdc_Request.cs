/*
 * Defines the ReadPmicAdc request, which carries no payload. ToBinaryStream writes nothing and
 * ParseBinaryStream reads nothing, so the command is identified only by Id 0x04, its name and
 * interface 15. The data it asks for comes back in the response class as an AdConverter.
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
    public class ReadPmicAdc_Request : DeviceRequest< ReadPmicAdc_Request>
    {
        /// <summary>
        /// This function returns all values the ADC (analog to digital converter) of the PMIC
        /// </summary>
        public const byte Id = 0x04;
        public ReadPmicAdc_Request()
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
            get { return "ReadPmicAdc"; }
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
            // The try block is empty, so no bytes reach the writer.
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
                
                // Nothing is taken from the reader, so parsing goes straight to Complete.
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
