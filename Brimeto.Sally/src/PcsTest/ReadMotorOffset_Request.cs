/*
 * Describes the ReadMotorOffset request, whose whole payload is one TU16 sample count held in
 * noSample. ToBinaryStream writes that value and ParseBinaryStream reads it back from the same
 * position, then sets Parsed to Complete, or to Failed before rethrowing. Id 0x03, the name and
 * interface 15 are the same values the response class uses.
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
    public class ReadMotorOffset_Request : DeviceRequest< ReadMotorOffset_Request>
    {
        /// <summary>
        /// This funtion is returning the ADC offset values that are kalculated when calling the 
        /// WriteAdcOffset. 
        /// </summary>
        public const byte Id = 0x03;
                
        /// <summary>
        /// The parameterless constructor starts this as a default TU16, so a freshly built request
        /// already has a value to write.
        /// </summary>
        private TU16 noSample;
        public ReadMotorOffset_Request()
        {
            noSample = new TU16();
        }
        public ReadMotorOffset_Request(TU16 noSample)
        {
            this.noSample = noSample;
        }
        
        public TU16 NoSample
        {
            get { return this.noSample; }
            set { this.noSample = value; }
        }
        
        /// <summary>
        /// DefaultValue(false) tells System.ComponentModel-aware tools that false is the default,
        /// and the getter returns false in every case.
        /// </summary>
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
            get { return "ReadMotorOffset"; }
        }
        public override byte Func_InterfaceId
        {
            get { return 15; }
        }
        /// <summary>
        /// Each read builds a new TU16 holding 0, so a caller that changes the returned object does
        /// not change what later reads return.
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            get { return new TU16(0); }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            // The catch only rethrows with a bare throw, which keeps the original stack trace, so
            // a writer failure reaches the caller as it was raised.
            try
            {
                                 noSample.ToBinaryStream(writer);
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
                                 Globals.UnPack(reader, out noSample);

                // Parsed reaches Complete only after the value has been unpacked without an
                // exception.
                Parsed = ParsedStatus.Complete;
            }

            catch (Exception)
            {
                // Failed is recorded before the rethrow, so the object shows the failure even
                // though the exception still propagates.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
