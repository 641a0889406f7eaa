/*
 * Represents the empty acknowledgement for command 117 on interface 1, which answers
 * PrepareStateChange_Request and its flags and target state. Writing produces no bytes and parsing
 * reads none, so only Parsed changes.
 */
namespace Brimeto.Core.XnpInternal
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;

    /// <summary>
    /// Reply to command 117. It has no payload, and its default timeout of 30 matches the request.
    /// </summary>
    [Response()]
    public class PrepareStateChange_Response : DeviceResponse<PrepareStateChange_Response>
    {
        /// <summary>
        /// Kept equal to Func_Id and to PrepareStateChange_Request.Id, which are all 117.
        /// </summary>
        public const byte Id = 117;

        public PrepareStateChange_Response()
        {
        }


        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return 117; }
        }

        public override string Func_Name
        {
            get { return "PrepareStateChange"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 1; }
        }

        public override TU16 DefaultTimeOut
        {
            // The request also uses 30. Changing only one side would leave the two timeouts out of
            // step.
            get { return 30;}
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            // The body is empty, so this reply is zero bytes on the wire.
            try
            {
            }
            catch (Exception e)
            {
                throw;
            }
        }

        /// <summary>
        /// No bytes are read, so parsing always sets Valid.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // The reader is left where it was, so any bytes counted in count stay unread.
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
