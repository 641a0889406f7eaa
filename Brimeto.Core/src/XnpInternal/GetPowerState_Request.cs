/*
 * Describes the function-108 request for the device power state. It has no fields, so serializing
 * writes nothing and parsing only marks it complete. GetPowerState_Response carries the answer as
 * one DevicePowerState value.
 */
namespace Brimeto.Core.XnpInternal
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;

    [Request()]
    public class GetPowerState_Request : DeviceRequest<GetPowerState_Request>
    {
        public const byte Id = 108;

        public GetPowerState_Request()
        {
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            // Literal copy of Id; keep it equal to Id and to the response's 108.
            get { return 108; }
        }

        public override string Func_Name
        {
            get { return "GetPowerState"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 1; }
        }

        public override TU16 DefaultTimeOut
        {
            // Uses the same timeout value, 3, as GetPowerState_Response.
            get { return 3;}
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
            // No bytes are consumed from the reader.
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
