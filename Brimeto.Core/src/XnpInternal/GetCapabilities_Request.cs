/*
 * Describes the obsolete function-111 capability request, which has no fields: it writes nothing,
 * and parsing only marks it complete. It pairs with GetCapabilities_Response, which returns
 * Capability entries, while the function-116 pair carries CapabilityV2 entries instead.
 */
namespace Brimeto.Core.XnpInternal
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;

    [Request()]
    [System.Obsolete()]
    public class GetCapabilities_Request : DeviceRequest<GetCapabilities_Request>
    {
        public const byte Id = 111;

        public GetCapabilities_Request()
        {
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            // Must stay equal to Id and to GetCapabilities_Response's Func_Id, all written as the
            // literal 111.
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
            }
            catch (Exception e)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            // Nothing is read, so the reader is left where it was.
            try
            {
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
