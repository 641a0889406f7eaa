/*
 * Carries the ReadPwrCtrlPin request, which names one PwrCtrlPin value. The pin is written with
 * CalrivoSerializeRoot.WriteEnum and read back with ReadEnum, so both directions rely on the same
 * enum encoding. Id 0x0D is shared with ReadPwrCtrlPin_Response, whose payload is a single TBool.
 */
namespace Brimeto.Sally.PcsTest
{
    using System;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    using System.ComponentModel;

    [Request()]
    public class ReadPwrCtrlPin_Request : DeviceRequest<ReadPwrCtrlPin_Request>
    {
        public const byte Id = 0x0D;
        
        private PwrCtrlPin pin;
        
        public ReadPwrCtrlPin_Request()
        {
            // When no pin is given, the request uses PwrCtrlPin.Reset_Bar.
            this.pin = PwrCtrlPin.Reset_Bar;
        }
        
        /// <summary>
        /// Accepts any PwrCtrlPin value, including numbers outside the declared members, because C#
        /// does not range-check enum assignments.
        /// </summary>
        public ReadPwrCtrlPin_Request(PwrCtrlPin pin)
        {
            this.pin = pin;
        }

        public PwrCtrlPin Pin
        {
            get
            {
                return this.pin;
            }
            set
            {
                this.pin = value;
            }
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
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
                return Id;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "ReadPwrCtrlPin";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 0x0F;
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
            try
            {
                // The pin is the whole payload, and WriteEnum, not this class, decides how many
                // bytes it takes.
                CalrivoSerializeRoot.WriteEnum<PwrCtrlPin>(pin, writer);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // The cast stores whatever ReadEnum returns; this class does no range check of its
                // own.
                this.pin = (PwrCtrlPin)CalrivoSerializeRoot.ReadEnum<PwrCtrlPin>(reader);
                // Set the parse status to PARSED.
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // Parsed is set to Failed before the exception moves on, so the status shows that
                // the read did not finish.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
