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
    [Request]
    public class FatPrePumpPowerSet_Request : DeviceRequest<FatPrePumpPowerSet_Request>
    {
        /// <summary>The function's id.</summary>
        public const Byte Id = 0x0b;
        /// <summary>Power</summary>
        private TU32 power;
        /// <summary>Initializes a new instance of the FatPrePumpPowerSet_Request struct.</summary>
        public FatPrePumpPowerSet_Request() 
        {
            // This starts Power at a fresh TU32 so that serializing a default-built request writes
            // a value instead of failing on a null field.
            power = new TU32();
        }
        /// <summary>Initializes a new instance of the FatPrePumpPowerSet_Request struct.</summary>
        /// <param name="power">The pump power in mW</param>
        public FatPrePumpPowerSet_Request(TU32 power) 
        {
            // The caller's TU32 is stored as given. Whether a later change to the caller's object
            // shows up here depends on TU32, which is not shown.
            this.power = power;
        }
        /// <summary>
        /// Gets or sets the Power field.
        /// </summary>
        public TU32 Power
        {
            get
            {
                return power;
            }
            set
            {
                power = value;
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
            // The wire payload is just the power value, in mW according to the constructor's doc.
            // ParseBinaryStream must read the same single field.
            try
            {
                ((DeviceValueType)this.power).ToBinaryStream(writer);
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
            try
            {
                // This reads exactly one TU32. Bytes after it are left unread, and the count
                // argument is not checked.
                Globals.UnPack(reader, out power);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception ex)
            {
                // If UnPack throws, power may already be overwritten with a partial value. Parsed
                // being ParsedError is the marker a caller can rely on.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
