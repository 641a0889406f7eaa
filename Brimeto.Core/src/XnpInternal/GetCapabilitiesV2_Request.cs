/*
 * Describes the function-116 request, which has no fields: serializing writes nothing, and parsing
 * reads nothing and only marks the object complete. Its Func_Id, Func_InterfaceId (1) and
 * DefaultTimeOut (2) equal those of GetCapabilitiesV2_Response, the message that carries the
 * CapabilityV2 list back.
 */
namespace Brimeto.Core.XnpInternal
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;

    [Request()]
    public class GetCapabilitiesV2_Request : DeviceRequest<GetCapabilitiesV2_Request>
    {
        public const byte Id = 116;

        public GetCapabilitiesV2_Request()
        {
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            // Repeats Id as a literal; this value, Id and the response's Id must all stay equal.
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
            }
            catch (Exception e)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            // Nothing is read, so the reader's position is left unchanged.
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
