/*
 * Builds the empty request for command 114 on interface 1. GetFirmwareVersion_Response uses the
 * same Id, name, interface and timeout. Serializing writes no bytes, and parsing reads none; it
 * only sets Parsed.
 */
namespace Brimeto.Core.XnpInternal
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;

    /// <summary>
    /// Request for command 114 that reads the firmware version. It carries no payload.
    /// </summary>
    [Request()]
    public class GetFirmwareVersion_Request : DeviceRequest<GetFirmwareVersion_Request>
    {
        /// <summary>
        /// Id and Func_Id both hold 114. A change to one must be made to the other and to
        /// GetFirmwareVersion_Response.
        /// </summary>
        public const byte Id = 114;

        public GetFirmwareVersion_Request()
        {
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return 114; }
        }

        public override string Func_Name
        {
            get { return "GetFirmwareVersion"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 1; }
        }

        public override TU16 DefaultTimeOut
        {
            // This is 3, the same as the paired response, while the capability commands here use
            // 2.
            get { return 3;}
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            // The try block is empty, so nothing reaches the writer and the request body is zero
            // bytes long.
            try
            {
            }
            catch (Exception e)
            {
                throw;
            }
        }

        /// <summary>
        /// With nothing to read, parsing always sets Valid whatever count says.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Parsed becomes Complete without touching reader, so the stream position stays
                // where it was.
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
