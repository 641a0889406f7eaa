/*
 * Describes the function-113 request for the sync time. It has no fields, so it writes nothing and
 * parsing only marks it complete. Its reply, GetSyncTime_Response, returns a list of UnitSyncTime
 * entries.
 */
namespace Brimeto.Core.XnpInternal
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;

    [Request()]
    public class GetSyncTime_Request : DeviceRequest<GetSyncTime_Request>
    {
        public const byte Id = 113;

        public GetSyncTime_Request()
        {
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            // Literal copy of Id (113); it must match Id and the response's Func_Id.
            get { return 113; }
        }

        public override string Func_Name
        {
            get { return "GetSyncTime"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 1; }
        }

        public override TU16 DefaultTimeOut
        {
            // The value is 3 in both the request and the response.
            get { return 3;}
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            // Writes no bytes.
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
            // Reads nothing, so the reader is left in place.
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
