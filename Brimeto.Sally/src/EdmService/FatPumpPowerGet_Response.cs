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
    [Response]
    public class FatPumpPowerGet_Response : DeviceResponse<FatPumpPowerGet_Response>
    {
        /// <summary>The function's id.</summary>
        public const Byte Id = 0x10;
        /// <summary>pre pump power in mW</summary>
        private TU32 prePumpPower;
        /// <summary>booster pump power in mW</summary>
        private TU32 boostPumpPower;
        /// <summary>Initializes a new instance of the FatPumpPowerGet_Response struct.</summary>
        public FatPumpPowerGet_Response() 
        {
            // Both fields start as empty TU32 values, so a default-built response serializes as
            // two values rather than failing on null.
            prePumpPower = new TU32();
            boostPumpPower = new TU32();
        }
        /// <summary>Initializes a new instance of the FatPumpPowerGet_Response struct.</summary>
        /// <param name="prePumpPower">pre pump power in mW</param>
        /// <param name="boostPumpPower">booster pump power in mW</param>
        public FatPumpPowerGet_Response(TU32 prePumpPower, TU32 boostPumpPower) 
        {
            // Per the parameter docs, both values are in mW. They are stored as given, with no
            // range check.
            this.prePumpPower = prePumpPower;
            this.boostPumpPower = boostPumpPower;
        }
        /// <summary>
        /// Gets or sets the PrePumpPower field.
        /// </summary>
        public TU32 PrePumpPower
        {
            get
            {
                return prePumpPower;
            }
            set
            {
                prePumpPower = value;
            }
        }
        /// <summary>
        /// Gets or sets the BoostPumpPower field.
        /// </summary>
        public TU32 BoostPumpPower
        {
            get
            {
                return boostPumpPower;
            }
            set
            {
                boostPumpPower = value;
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
            // The wire order is pre pump, then boost pump. ParseBinaryStream reads them in the
            // same order, so swapping these lines would exchange the two values without any error.
            try
            {
                ((DeviceValueType)this.prePumpPower).ToBinaryStream(writer);
                ((DeviceValueType)this.boostPumpPower).ToBinaryStream(writer);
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
            // The order must mirror ToBinaryStream, with the pre pump power first. Both fields are
            // the same type, so a mismatch would not be detected.
            try
            {
                Globals.UnPack(reader, out prePumpPower);
                Globals.UnPack(reader, out boostPumpPower);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception ex)
            {
                // If the second UnPack fails, prePumpPower is already updated while boostPumpPower
                // is not. ParsedError marks the object as inconsistent.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
