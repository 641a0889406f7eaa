/*
 * Carries the ReadPwrCtrlPinLoopBack reply as a single TBool field named value. ToBinaryStream
 * writes it through the TBool's own serialisation, and ParseBinaryStream restores it with
 * Globals.UnPack. Parsing then sets Parsed to Complete, or sets Failed before rethrowing. Id 0x05,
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
    public class ReadPwrCtrlPinLoopBack_Response : DeviceResponse<ReadPwrCtrlPinLoopBack_Response>
    {
        /// <summary>
        /// This function is used to test the reading of the ADC and DAC.
        /// </summary>
        public const byte Id = 0x05;
                
        /// <summary>
        /// The only payload field, which starts as a default TBool in the parameterless
        /// constructor.
        /// </summary>
        private TBool  value;
        public ReadPwrCtrlPinLoopBack_Response()
        {
            value = new TBool();
        }
        public ReadPwrCtrlPinLoopBack_Response(TBool  value)
        {
            this.value = value;
        }
        
        /// <summary>
        /// In the setter, the keyword value is the incoming argument and this.value is the field.
        /// Dropping the this prefix would turn the line into an assignment of the argument to
        /// itself.
        /// </summary>
        public TBool  Value
        {
            get { return this.value; }
            set { this.value = value; }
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
            get { return "ReadPwrCtrlPinLoopBack"; }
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
                                 // The single TBool is the entire response body.
                                 value.ToBinaryStream(writer);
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
                                 // Here value means the field, since ParseBinaryStream has no
                                 // parameter or local with that name, so UnPack assigns the field
                                 // directly.
                                 Globals.UnPack(reader, out value);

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
