/*
 * Carries the function-116 reply, a list of CapabilityV2 entries held in one TArray field and
 * exposed as a plain array. ToBinaryStream writes that field as the whole body, and
 * ParseBinaryStream fills it from the reader. Parsing sets Parsed to Complete on success, or to
 * Failed before rethrowing the exception.
 */
namespace Brimeto.Core.XnpInternal
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using Brimeto.Core.CommonTypes;
    using Brimeto.Types;
    using Brimeto.Types.Devices;

    [Response()]
    public class GetCapabilitiesV2_Response : DeviceResponse<GetCapabilitiesV2_Response>
    {
        public const byte Id = 116;
        private TArray<CapabilityV2> capabilityArray;

        public GetCapabilitiesV2_Response()
        {
            // Starts with a new TArray so that a default-built reply has no null field.
            this.capabilityArray = new TArray<CapabilityV2>();
        }

        public GetCapabilitiesV2_Response(TArray<CapabilityV2> capabilityArray)
        {
            this.capabilityArray = capabilityArray;
        }

        public CapabilityV2[] CapabilityArray
        {
            // Both accessors rely on TArray's conversions to and from CapabilityV2[].
            get { return (CapabilityV2[])capabilityArray; }
            set { capabilityArray = value;}
        }


        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return 116; }
        }

        public override string Func_Name
        {
            get { return "GetCapabilitiesV2"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 1; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return 2;}
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The array is the entire body; no other field is written before or after it.
                capabilityArray.ToBinaryStream(writer);
            }
            catch (Exception e)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Replaces the field through the out argument, so any list set earlier is
                // discarded.
                Globals.UnPack(reader, out capabilityArray);
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception e)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
