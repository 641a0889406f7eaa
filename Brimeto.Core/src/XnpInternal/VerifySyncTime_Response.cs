/*
 * Represents the empty reply to command 115 on interface 1, which answers VerifySyncTime_Request
 * and its single capture timeout. Serializing writes nothing, and parsing consumes nothing and
 * marks Parsed Complete.
 */
namespace Brimeto.Core.XnpInternal
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;

    /// <summary>
    /// Reply to command 115. It has no payload, so its arrival alone is the result.
    /// </summary>
    [Response()]
    public class VerifySyncTime_Response : DeviceResponse<VerifySyncTime_Response>
    {
        /// <summary>
        /// The value 115 here, in Func_Id and in VerifySyncTime_Request.Id must stay equal.
        /// </summary>
        public const byte Id = 115;

        public VerifySyncTime_Response()
        {
        }


        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return 115; }
        }

        public override string Func_Name
        {
            get { return "VerifySyncTime"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 1; }
        }

        public override TU16 DefaultTimeOut
        {
            // This 3 matches the request's DefaultTimeOut and is separate from the capture timeout
            // the request sends.
            get { return 3;}
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            // There are no fields, so the writer receives zero bytes.
            try
            {
            }
            catch (Exception e)
            {
                throw;
            }
        }

        /// <summary>
        /// Nothing is read, so parsing always sets Valid.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Sets Complete without reading, so neither the reader's position nor count is
                // used.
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
