using Brimeto.Types;
using Brimeto.Types.Devices;
using System;
using System.ComponentModel;
using System.IO;

namespace Brimeto.Sally.EdmService
{
    /// <summary>
    /// FatPrePumpPowerSet function implementation
    /// </summary>
    [Response]
    public class FatPrePumpPowerSet_Response : DeviceResponse<FatPrePumpPowerSet_Response>
    {
        /// <summary>The function's id.</summary>
        public const Byte Id = 0x0b;
        /// <summary>Initializes a new instance of the FatPrePumpPowerSet_Response struct.</summary>
        public FatPrePumpPowerSet_Response() 
        {
        }

        /// <summary>
        /// Gets the Internal Command flag
        /// </summary>
        [DefaultValue(false)]
        public override Boolean IsInternal { get { return false; } }

        /// <summary>
        /// Gets the functions id
        /// </summary>
        public override Byte Func_Id { get { return 0x0b; } }

        /// <summary>
        /// Gets the function's name
        /// </summary>
        /// <value>FatPrePumpPowerSet</value>
        public override String Func_Name { get { return "FatPrePumpPowerSet"; } }

        /// <summary>
        /// Gets the interface's id
        /// </summary>
        public override Byte Func_InterfaceId { get { return 0x2c; } }
        /// <summary>
        /// Gets the default timeout
        /// </summary>
        public override TU16 DefaultTimeOut { get { return (TU16)0; } }

        /// <summary>
        /// Serializes the message to the binary stream
        /// </summary>
        /// <param name="writer">The stream</param>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            // The set command is acknowledged with an empty response, so there is nothing to
            // write.
            try
            {
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Constructs the struct from a binary stream
        /// </summary>
        /// <param name="reader">The stream containing the binary data</param>
        /// <param name="count"></param>
        /// <returns>The build struct</returns>
        public override void ParseBinaryStream(BinaryReader reader, Int32 count)
        {
            // With no fields, this marks the response as parsed without touching the reader. Any
            // payload bytes are left in the stream.
            try
            {
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception ex)
            {
                // This state is kept so that callers that catch the exception can tell the parse
                // failed.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
