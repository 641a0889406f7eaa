/*
 * Describes the VerifyFpgaInt request, which has four payload fields: the on flag, posDiff,
 * expectedValue and negDiff. ToBinaryStream writes them in that order and ParseBinaryStream reads
 * them back in the same order, setting Parsed to Complete or, on an exception, to Failed before
 * rethrowing. The parameterless constructor gives the three TU16 fields non-zero defaults. Id 0x07
 * and interface 15 match the response class.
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
    public class VerifyFpgaInt_Request : DeviceRequest< VerifyFpgaInt_Request>
    {
        /// <summary>
        /// This function initialize the setting of the interrupt unit and
        /// verifies the FPGA functionallity.
        /// </summary>
        public const byte Id = 0x07;
                
        /// <summary>
        /// The flag starts as a default TBool because the parameterless constructor gives it no
        /// explicit value.
        /// </summary>
        private TBool on;

        private TU16 posDiff;

        private TU16 expectedValue;

        private TU16 negDiff;
        public VerifyFpgaInt_Request()
        {
            on = new TBool();
            
            // By default posDiff and negDiff are both 0x0003 and expectedValue is 0x1388, so a
            // request sent unchanged carries these three numbers after the on flag. This class
            // only stores and transmits them and does no arithmetic with them.
            posDiff = new TU16(0x0003);
            
            expectedValue = new TU16(0x1388);
            
            negDiff = new TU16(0x0003);
        }
        /// <summary>
        /// The arguments follow wire order. Unlike the parameterless constructor, this one applies
        /// no defaults and stores each argument as given.
        /// </summary>
        public VerifyFpgaInt_Request(TBool  on, TU16 posDiff, TU16 expectedValue, TU16 negDiff)
        {
            this.on = on;
            
            this.posDiff = posDiff;
            
            this.expectedValue = expectedValue;
            
            this.negDiff = negDiff;
        }
        
        public TBool  On
        {
            get { return this.on; }
            set { this.on = value; }
        }

        public TU16 PosDiff
        {
            get { return this.posDiff; }
            set { this.posDiff = value; }
        }

        public TU16 ExpectedValue
        {
            get { return this.expectedValue; }
            set { this.expectedValue = value; }
        }

        public TU16 NegDiff
        {
            get { return this.negDiff; }
            set { this.negDiff = value; }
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
            try
            {
                                 // The order on, posDiff, expectedValue, negDiff must stay in step
                                 // with ParseBinaryStream. Moving one field on only one side
                                 // shifts every value after it.
                                 on.ToBinaryStream(writer);
                                 posDiff.ToBinaryStream(writer);
                                 expectedValue.ToBinaryStream(writer);
                                 negDiff.ToBinaryStream(writer);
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
                                 // Values are read in write order. If one unpack throws, the
                                 // fields before it already hold new values and the later ones are
                                 // left as they were.
                                 Globals.UnPack(reader, out on);
                                 Globals.UnPack(reader, out posDiff);
                                 Globals.UnPack(reader, out expectedValue);
                                 Globals.UnPack(reader, out negDiff);

                Parsed = ParsedStatus.Complete;
            }

            catch (Exception)
            {
                // Failed is set before the rethrow so the object reflects the failed parse.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
