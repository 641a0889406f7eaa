/*
 * Describes the function-110 reply to SyncClockAvailable_Request. It has no fields, so serializing
 * writes nothing and parsing only marks it complete. Its Func_Id, Func_InterfaceId and
 * DefaultTimeOut equal the request's.
 */
namespace Brimeto.Core.XnpInternal
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;

    [Response()]
    public class SyncClockAvailable_Response : DeviceResponse<SyncClockAvailable_Response>
    {
        public const byte Id = 110;

        public SyncClockAvailable_Response()
        {
        }


        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            // Literal copy of Id; keep both equal to the request's 110.
            get { return 110; }
        }

        public override string Func_Name
        {
            get { return "SyncClockAvailable"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 1; }
        }

        public override TU16 DefaultTimeOut
        {
            // The value is 3, as in the request.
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
                // Nothing is read, so the reader stays in place.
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
