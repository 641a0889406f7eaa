using Brimeto.Types;
using Brimeto.Types.Devices;
using System;
using System.ComponentModel;
using System.IO;

namespace Brimeto.Sally.EdmService
{
    /// <summary>
    /// GwPositionGet function implementation
    /// </summary>
    [Response]
    public class GwPositionGet_Response : DeviceResponse<GwPositionGet_Response>
    {
        /// <summary>The function's id.</summary>
        public const Byte Id = 0x0e;
        /// <summary>position</summary>
        private TU32 position;
        /// <summary>Initializes a new instance of the GwPositionGet_Response struct.</summary>
        public GwPositionGet_Response() 
        {
            // A default-built response holds an empty TU32 rather than null, so it can still be
            // serialized.
            position = new TU32();
        }
        /// <summary>Initializes a new instance of the GwPositionGet_Response struct.</summary>
        /// <param name="position">Number of microsteps measured from allow out edge</param>
        public GwPositionGet_Response(TU32 position) 
        {
            // According to the constructor's doc, the position counts microsteps measured from the
            // out edge. It is stored unchecked.
            this.position = position;
        }
        /// <summary>
        /// Gets or sets the position field.
        /// </summary>
        public TU32 Position
        {
            get
            {
                return position;
            }
            set
            {
                position = value;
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
        public override Byte Func_Id { get { return 0x0e; } }

        /// <summary>
        /// Gets the function's name
        /// </summary>
        /// <value>GwPositionGet</value>
        public override String Func_Name { get { return "GwPositionGet"; } }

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
            // The response payload is one TU32 position, in the same form GwPositionSet_Request
            // sends.
            try
            {
                ((DeviceValueType)this.position).ToBinaryStream(writer);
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
            // Only one TU32 is consumed. Trailing bytes stay in the reader.
            try
            {
                Globals.UnPack(reader, out position);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception ex)
            {
                // A failed read may leave position partly written. ParsedError marks the response
                // as unreliable.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
