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
    [Request]
    public class GwPositionSet_Request : DeviceRequest<GwPositionSet_Request>
    {
        /// <summary>The function's id.</summary>
        public const Byte Id = 0x0d;
        /// <summary>position</summary>
        private TU32 position;
        /// <summary>Initializes a new instance of the GwPositionSet_Request struct.</summary>
        public GwPositionSet_Request() 
        {
            // A fresh TU32 keeps a default-built request serializable instead of failing on a null
            // field.
            position = new TU32();
        }
        /// <summary>Initializes a new instance of the GwPositionSet_Request struct.</summary>
        /// <param name="position">target position for gateway adjustment</param>
        public GwPositionSet_Request(TU32 position) 
        {
            // The target position is stored unchecked. Any TU32 value is sent as is.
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
            // The payload is the single position value. ParseBinaryStream reads it back in the
            // same form.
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
            // Exactly one TU32 is read. The count argument plays no part.
            try
            {
                Globals.UnPack(reader, out position);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception ex)
            {
                // The position may be partly overwritten when UnPack fails. ParsedError marks the
                // object as unusable.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
