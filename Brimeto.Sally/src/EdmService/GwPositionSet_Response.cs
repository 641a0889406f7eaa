using Brimeto.Types;
using Brimeto.Types.Devices;
using System;
using System.ComponentModel;
using System.IO;

namespace Brimeto.Sally.EdmService
{
    /// <summary>
    /// GwPositionSet function implementation
    /// </summary>
    [Response]
    public class GwPositionSet_Response : DeviceResponse<GwPositionSet_Response>
    {
        /// <summary>The function's id.</summary>
        public const Byte Id = 0x0d;
        /// <summary>Initializes a new instance of the GwPositionSet_Response struct.</summary>
        public GwPositionSet_Response() 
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
        public override Byte Func_Id { get { return 0x0d; } }

        /// <summary>
        /// Gets the function's name
        /// </summary>
        /// <value>GwPositionSet</value>
        public override String Func_Name { get { return "GwPositionSet"; } }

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
            // The move command's response has no payload, so nothing is serialized.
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
            // There are no fields to read, so parsing always succeeds and consumes no bytes.
            try
            {
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception ex)
            {
                // Marking the failure before rethrowing lets callers inspect Parsed after
                // catching.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
