/*
 * Carries the obsolete function-111 reply, a list of Capability entries stored in one TArray field
 * and offered as a plain array. Its body is just that array: ToBinaryStream writes it and
 * ParseBinaryStream replaces it from the reader. Parsing marks Parsed Complete, or Failed before
 * the exception is rethrown.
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
    [System.Obsolete()]
    public class GetCapabilities_Response : DeviceResponse<GetCapabilities_Response>
    {
        public const byte Id = 111;
        private TArray<Capability> capabilityArray;

        public GetCapabilities_Response()
        {
            // A new TArray here keeps the field non-null until a parse or the setter replaces it.
            this.capabilityArray = new TArray<Capability>();
        }

        public GetCapabilities_Response(TArray<Capability> capabilityArray)
        {
            this.capabilityArray = capabilityArray;
        }

        public Capability[] CapabilityArray
        {
            // Both accessors go through TArray's conversions to and from Capability[].
            get { return (Capability[])capabilityArray; }
            set { capabilityArray = value;}
        }


        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return 111; }
        }

        public override string Func_Name
        {
            get { return "GetCapabilities"; }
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
                // The out argument overwrites the field, so a list set before parsing does not
                // survive it.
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
