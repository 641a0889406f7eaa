using Brimeto.Types;
using Brimeto.Types.Devices;
using System;
using System.ComponentModel;
using System.IO;

namespace Brimeto.Sally.EdmService
{
    /// <summary>
    /// GwManualModeSet function implementation
    /// </summary>
    [Request]
    public class GwManualModeSet_Request : DeviceRequest<GwManualModeSet_Request>
    {
        /// <summary>The function's id.</summary>
        public const Byte Id = 0x0f;
        /// <summary>mode</summary>
        private GwMode mode;
        /// <summary>Initializes a new instance of the GwManualModeSet_Request struct.</summary>
        public GwManualModeSet_Request() 
        {
            // default(GwMode) is the enum's zero value, which may not be a named member of GwMode.
            mode = default(GwMode);
        }
        /// <summary>Initializes a new instance of the GwManualModeSet_Request struct.</summary>
        /// <param name="mode">Manual gateway operation mode</param>
        public GwManualModeSet_Request(GwMode mode) 
        {
            this.mode = mode;
        }
        /// <summary>
        /// Gets or sets the mode field.
        /// </summary>
        public GwMode Mode
        {
            get
            {
                return mode;
            }
            set
            {
                mode = value;
            }
        }

        /// <summary>
        /// Gets the Internal Command flag
        /// </summary>
        [DefaultValue(false)]
        public override Boolean IsInternal { get { return false; } }

        /// <summary>
        /// Gets the functions id
        /// </summary>
        public override Byte Func_Id { get { return 0x0f; } }

        /// <summary>
        /// Gets the function's name
        /// </summary>
        /// <value>GwManualModeSet</value>
        public override String Func_Name { get { return "GwManualModeSet"; } }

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
            try
            {
                // The mode goes on the wire through the shared enum writer. ReadEnum in
                // ParseBinaryStream has to use the same encoding.
                CalrivoSerializeRoot.WriteEnum<GwMode>(mode, writer);
            }
            catch (Exception ex)
            {
                // The catch only rethrows, so the original exception and stack reach the caller
                // unchanged.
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
            try
            {
                // The value comes back through ReadEnum<GwMode>. The cast gives the typed mode,
                // and no membership check is made here.
                mode = (GwMode)CalrivoSerializeRoot.ReadEnum<GwMode>(reader);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception ex)
            {
                // If the enum read fails, mode keeps its previous value and Parsed is set to
                // ParsedError.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
