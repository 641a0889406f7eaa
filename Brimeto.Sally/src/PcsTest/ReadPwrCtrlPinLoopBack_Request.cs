/*
 * Describes the ReadPwrCtrlPinLoopBack request, whose payload is one PwrCtrlPin enum value that
 * selects the pin. The value goes out through CalrivoSerializeRoot.WriteEnum and comes back
 * through ReadEnum, with the result cast to PwrCtrlPin. Parsing marks Parsed as Complete, or as
 * Failed before rethrowing. Id 0x05 and interface 15 match the response class.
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
    public class ReadPwrCtrlPinLoopBack_Request : DeviceRequest< ReadPwrCtrlPinLoopBack_Request>
    {
        /// <summary>
        /// This function is used to test the reading of the ADC and DAC.
        /// </summary>
        public const byte Id = 0x05;
                
        /// <summary>
        /// The parameterless constructor sets this to PwrCtrlPin.Reset_Bar, so a request built
        /// without naming a pin targets that member.
        /// </summary>
        private PwrCtrlPin pin;
        public ReadPwrCtrlPinLoopBack_Request()
        {
            pin = PwrCtrlPin.Reset_Bar;
        }
        public ReadPwrCtrlPinLoopBack_Request(PwrCtrlPin pin)
        {
            this.pin = pin;
        }
        
        public PwrCtrlPin Pin
        {
            get { return this.pin; }
            set { this.pin = value; }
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
                                 // The pin's byte form is decided by
                                 // CalrivoSerializeRoot.WriteEnum and not by this class.
                                 // ParseBinaryStream must use the matching ReadEnum with the same
                                 // type argument.
                                 CalrivoSerializeRoot.WriteEnum<PwrCtrlPin>(pin, writer);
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
                                 // The assignment runs only after ReadEnum and the cast succeed,
                                 // so if either throws, pin keeps its old value and Parsed ends as
                                 // Failed.
                                 pin = (PwrCtrlPin)CalrivoSerializeRoot.ReadEnum<PwrCtrlPin>(reader);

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
