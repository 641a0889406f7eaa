using Brimeto.Types;
using Brimeto.Types.Devices;
using System;
using System.ComponentModel;
using System.IO;

namespace Brimeto.Sally.EdmService
{
    /// <summary>
    /// RfeAtnVoltageGet function implementation
    /// </summary>
    [Request]
    public class RfeAtnVoltageGet_Request : DeviceRequest<RfeAtnVoltageGet_Request>
    {
        /// <summary>The function's id.</summary>
        public const Byte Id = 0x11;
        /// <summary>Initializes a new instance of the RfeAtnVoltageGet_Request struct.</summary>
        public RfeAtnVoltageGet_Request() 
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
        public override Byte Func_Id { get { return 0x11; } }

        /// <summary>
        /// Gets the function's name
        /// </summary>
        /// <value>RfeAtnVoltageGet</value>
        public override String Func_Name { get { return "RfeAtnVoltageGet"; } }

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
            // The request to read the ATN voltages carries no payload.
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
            // An empty request parses successfully without reading anything.
            try
            {
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception ex)
            {
                // Callers can check Parsed after catching the exception.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
