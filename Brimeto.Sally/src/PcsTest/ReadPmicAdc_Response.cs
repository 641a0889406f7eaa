/*
 * Holds the ReadPmicAdc reply as a single AdConverter value, adcData. ToBinaryStream hands the
 * whole payload to adcData's own serialisation. ParseBinaryStream assigns the field through
 * Globals.UnPack and then records Complete, or records Failed and rethrows if an exception occurs.
 * Id 0x04, the name and interface 15 match the request class.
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
    public class ReadPmicAdc_Response : DeviceResponse<ReadPmicAdc_Response>
    {
        /// <summary>
        /// This function returns all values the ADC (analog to digital converter) of the PMIC
        /// </summary>
        public const byte Id = 0x04;
                
        /// <summary>
        /// Starts as a new AdConverter, so a freshly built response has a payload to write. The
        /// setter and the second constructor store whatever instance they are given.
        /// </summary>
        private AdConverter adcData;
        public ReadPmicAdc_Response()
        {
            adcData = new AdConverter();
        }
        public ReadPmicAdc_Response(AdConverter adcData)
        {
            this.adcData = adcData;
        }
        
        public AdConverter AdcData
        {
            get { return this.adcData; }
            set { this.adcData = value; }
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
            try
            {
                                 // The payload layout comes entirely from
                                 // AdConverter.ToBinaryStream, so any change to that type changes
                                 // the bytes sent here.
                                 adcData.ToBinaryStream(writer);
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
                                 // Because the argument is out, UnPack assigns adcData directly.
                                 // Its layout must mirror AdConverter.ToBinaryStream for a round
                                 // trip to work.
                                 Globals.UnPack(reader, out adcData);

                Parsed = ParsedStatus.Complete;
            }

            catch (Exception)
            {
                // On any exception the status becomes Failed before the same exception is
                // rethrown.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
