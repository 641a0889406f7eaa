using Brimeto.Types;
using Brimeto.Types.Devices;
using System;
using System.ComponentModel;
using System.IO;

namespace Brimeto.Sally.EdmService
{
    /// <summary>
    /// FatBoostPumpPowerSet function implementation
    /// </summary>
    [Response]
    public class FatBoostPumpPowerSet_Response : DeviceResponse<FatBoostPumpPowerSet_Response>
    {
        /// <summary>The function's id.</summary>
        public const Byte Id = 0x0c;
        /// <summary>Initializes a new instance of the FatBoostPumpPowerSet_Response struct.</summary>
        public FatBoostPumpPowerSet_Response() 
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
        public override Byte Func_Id { get { return 0x0c; } }

        /// <summary>
        /// Gets the function's name
        /// </summary>
        /// <value>FatBoostPumpPowerSet</value>
        public override String Func_Name { get { return "FatBoostPumpPowerSet"; } }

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
            // The boost pump set command has an empty acknowledgement, so no bytes are written.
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
            // There are no fields to read, so this always reports success and does not advance the
            // reader.
            try
            {
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception ex)
            {
                // This state is set before the rethrow so the failure is visible even when the
                // exception is swallowed higher up.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
