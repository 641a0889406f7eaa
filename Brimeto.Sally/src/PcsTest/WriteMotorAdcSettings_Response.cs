/*
 * Carries the WriteMotorAdcSettings reply as one TU32 value, codeToFpga. ToBinaryStream writes it
 * through the TU32's own serialisation, and ParseBinaryStream assigns it through Globals.UnPack.
 * Parsing then sets Parsed to Complete, or sets Failed before the exception is rethrown. Id 0x02,
 * the name and interface 15 match the request class.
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
    public class WriteMotorAdcSettings_Response : DeviceResponse<WriteMotorAdcSettings_Response>
    {
        /// <summary>
        /// this function is to initialize and controle the ADC.
        /// This set the clock rate, the sample delay of the samples and the sample size.
        /// 
        /// </summary>
        public const byte Id = 0x02;
                
        /// <summary>
        /// This is the only payload field. The class stores and transmits the value and performs no
        /// work on it.
        /// </summary>
        private TU32 codeToFpga;
        public WriteMotorAdcSettings_Response()
        {
            // The parameterless constructor starts the field as a default TU32, so a freshly built
            // response has a value to write.
            codeToFpga = new TU32();
        }
        public WriteMotorAdcSettings_Response(TU32 codeToFpga)
        {
            this.codeToFpga = codeToFpga;
        }
        
        public TU32 CodeToFpga
        {
            get { return this.codeToFpga; }
            set { this.codeToFpga = value; }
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
            get { return "WriteMotorAdcSettings"; }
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
            try
            {
                                 // The catch rethrows with a bare throw, which keeps the original
                                 // stack trace, so a writer failure reaches the caller as it was
                                 // raised.
                                 codeToFpga.ToBinaryStream(writer);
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
                                 // A successful unpack is the only path to Complete. A throw here
                                 // leads to Failed and then rethrows the same exception.
                                 Globals.UnPack(reader, out codeToFpga);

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
