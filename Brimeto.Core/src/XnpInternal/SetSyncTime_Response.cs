/*
 * Describes the function-109 reply to SetSyncTime_Request. It has no fields, so serializing writes
 * nothing and parsing only marks it complete. Its identity values (109, interface 1, timeout 3)
 * equal the request's.
 */
namespace Brimeto.Core.XnpInternal
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;

    [Response()]
    public class SetSyncTime_Response : DeviceResponse<SetSyncTime_Response>
    {
        public const byte Id = 109;

        public SetSyncTime_Response()
        {
        }


        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            // Literal copy of Id; keep it equal to Id and to SetSyncTime_Request's 109.
            get { return 109; }
        }

        public override string Func_Name
        {
            get { return "SetSyncTime"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 1; }
        }

        public override TU16 DefaultTimeOut
        {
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
            try
            {
                // Reads nothing, so the reader stays where it was.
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
