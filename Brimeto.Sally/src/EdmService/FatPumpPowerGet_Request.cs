using Brimeto.Types;
using Brimeto.Types.Devices;
using System;
using System.ComponentModel;
using System.IO;

namespace Brimeto.Sally.EdmService
{
    /// <summary>
    /// FatPumpPowerGet function implementation
    /// </summary>
    [Request]
    public class FatPumpPowerGet_Request : DeviceRequest<FatPumpPowerGet_Request>
    {
        /// <summary>The function's id.</summary>
        public const Byte Id = 0x10;
        /// <summary>Initializes a new instance of the FatPumpPowerGet_Request struct.</summary>
        public FatPumpPowerGet_Request() 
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
        public override Byte Func_Id { get { return 0x10; } }

        /// <summary>
        /// Gets the function's name
        /// </summary>
        /// <value>FatPumpPowerGet</value>
        public override String Func_Name { get { return "FatPumpPowerGet"; } }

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
            // The request to read pump power has no arguments, so nothing is serialized.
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
            // An empty request parses successfully without consuming input.
            try
            {
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception ex)
            {
                // This is set before the rethrow so the failure stays visible.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
