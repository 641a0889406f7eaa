using Brimeto.Types;
using Brimeto.Types.Devices;
using System;
using System.ComponentModel;
using System.IO;

namespace Brimeto.Sally.EdmService
{
    /// <summary>
    /// CollectSamples function implementation
    /// </summary>
    [Response]
    public class CollectSamples_Response : DeviceResponse<CollectSamples_Response>
    {
        /// <summary>The function's id.</summary>
        public const Byte Id = 0x0a;
        /// <summary>Initializes a new instance of the CollectSamples_Response struct.</summary>
        public CollectSamples_Response()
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
        public override Byte Func_Id { get { return 0x0a; } }

        /// <summary>
        /// Gets the function's name
        /// </summary>
        /// <value>CollectSamples</value>
        public override String Func_Name { get { return "CollectSamples"; } }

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
            // The response to CollectSamples carries no payload, so nothing is written. The catch
            // only rethrows, which keeps the original stack trace.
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
            // No fields are read, so parsing always succeeds and leaves the reader where it was.
            // The count argument is ignored.
            try
            {
                // Parsed is set last, so it only reports success once every read above it has
                // finished.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception ex)
            {
                // Parsed is marked as an error before rethrowing, so a caller that catches the
                // exception can still see that the message is incomplete.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
