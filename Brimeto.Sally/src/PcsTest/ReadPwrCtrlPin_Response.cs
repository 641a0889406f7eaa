/*
 * Holds the ReadPwrCtrlPin reply, whose only field, and only payload, is one TBool. Serialization
 * writes that TBool through DeviceValueType.ToBinaryStream, and parsing rebuilds it with
 * Globals.UnPack, so the byte layout in both directions is whatever TBool defines. Id 0x0D and the
 * name "ReadPwrCtrlPin" match ReadPwrCtrlPin_Request.
 */
namespace Brimeto.Sally.PcsTest
{
    using System;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    using System.ComponentModel;

    [Response()]
    public class ReadPwrCtrlPin_Response : DeviceResponse<ReadPwrCtrlPin_Response>
    {
        public const byte Id = 0x0D;
        
        /// <summary>
        /// The field shares its name with the setter's implicit parameter, so the setter must write
        /// this.value to tell the two apart.
        /// </summary>
        private TBool value;
        
        public ReadPwrCtrlPin_Response()
        {
            // The default is whatever the TBool parameterless constructor produces.
            this.value = new TBool();
        }
        
        public ReadPwrCtrlPin_Response(TBool value)
        {
            this.value = value;
        }

        public TBool Value
        {
            get
            {
                return this.value;
            }
            set
            {
                this.value = value;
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

        /// <summary>
        /// Writes only the single TBool, so any reader of this reply must consume exactly one
        /// TBool's worth of bytes.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                ((DeviceValueType)this.value).ToBinaryStream(writer);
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
                // Overwrites the only field through the out parameter; there is no second field
                // that a partial read could leave out of step.
                Globals.UnPack<TBool>(reader, out value);
                // Set the parse status to PARSED.
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // The status becomes Failed before rethrowing, which matches the other message
                // types in this namespace.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
