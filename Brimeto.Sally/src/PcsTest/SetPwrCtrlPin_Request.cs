/*
 * Carries the SetPwrCtrlPin request: a PwrCtrlPin and a TBool, written pin first and then the
 * flag, and parsed in the same order. The pin goes through CalrivoSerializeRoot's enum helpers,
 * while the flag uses DeviceValueType and Globals.UnPack, the same split as in the ReadPwrCtrlPin
 * pair. Id 0x0C is shared with SetPwrCtrlPin_Response, whose payload is empty.
 */
namespace Brimeto.Sally.PcsTest
{
    using System;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    using System.ComponentModel;

    [Request()]
    public class SetPwrCtrlPin_Request : DeviceRequest<SetPwrCtrlPin_Request>
    {
        public const byte Id = 0x0C;
        
        private PwrCtrlPin pin;
        
        private TBool on;
        
        public SetPwrCtrlPin_Request()
        {
            // The defaults match ReadPwrCtrlPin_Request: pin Reset_Bar, plus a default-constructed
            // TBool.
            this.pin = PwrCtrlPin.Reset_Bar;
            this.on = new TBool();
        }
        
        /// <summary>
        /// Values are stored as given, and pin values outside the enum's members are not rejected
        /// here.
        /// </summary>
        public SetPwrCtrlPin_Request(PwrCtrlPin pin, TBool on)
        {
            this.pin = pin;
            this.on = on;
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

        public TBool On
        {
            get
            {
                return this.on;
            }
            set
            {
                this.on = value;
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
                return "SetPwrCtrlPin";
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
                // The pin comes before the flag. If these two lines are swapped without also
                // swapping the reads in ParseBinaryStream, each side will decode the other field's
                // bytes.
                CalrivoSerializeRoot.WriteEnum<PwrCtrlPin>(pin, writer);
                ((DeviceValueType)on).ToBinaryStream(writer);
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
                // If the pin reads but the flag read then throws, pin already holds the new value,
                // while Parsed ends as Failed.
                this.pin = (PwrCtrlPin)CalrivoSerializeRoot.ReadEnum<PwrCtrlPin>(reader);
                Globals.UnPack<TBool>(reader, out on);
                // Set the parse status to PARSED.
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // Parsed is marked Failed before rethrowing, so a caller can tell that this
                // instance may be only partly updated.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
