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
    [Request]
    public class FatBoostPumpPowerSet_Request : DeviceRequest<FatBoostPumpPowerSet_Request>
    {
        /// <summary>The function's id.</summary>
        public const Byte Id = 0x0c;
        /// <summary>Power</summary>
        private TU32 power;
        /// <summary>Initializes a new instance of the FatBoostPumpPowerSet_Request struct.</summary>
        public FatBoostPumpPowerSet_Request() 
        {
            // A default-built request must still serialize, so power starts as an empty TU32
            // rather than null.
            power = new TU32();
        }
        /// <summary>Initializes a new instance of the FatBoostPumpPowerSet_Request struct.</summary>
        /// <param name="power">The pump power in mW</param>
        public FatBoostPumpPowerSet_Request(TU32 power) 
        {
            // The TU32 is kept as passed. The constructor's doc gives the unit as mW, and no range
            // is checked here.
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
            // The payload is one power value and nothing else. Its layout must match the single
            // UnPack in ParseBinaryStream.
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
            // Only one TU32 is consumed. The count argument is ignored, and any extra bytes stay
            // in the reader.
            try
            {
                Globals.UnPack(reader, out power);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception ex)
            {
                // A failed UnPack can leave power partly updated. The ParsedError status flags
                // that before the exception propagates.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
