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
    [Response]
    public class RfeAtnVoltageGet_Response : DeviceResponse<RfeAtnVoltageGet_Response>
    {
        /// <summary>The function's id.</summary>
        public const Byte Id = 0x11;
        /// <summary>ATN1 transmitter voltage in mV</summary>
        private TD64 uatn1;
        /// <summary>ATN2 transmitter voltage in mV</summary>
        private TD64 uatn2;
        /// <summary>Initializes a new instance of the RfeAtnVoltageGet_Response struct.</summary>
        public RfeAtnVoltageGet_Response() 
        {
            // Both voltages start as empty TD64 values, so a default-built response can be
            // serialized without null fields.
            uatn1 = new TD64();
            uatn2 = new TD64();
        }
        /// <summary>Initializes a new instance of the RfeAtnVoltageGet_Response struct.</summary>
        /// <param name="uatn1">ATN1 transmitter voltage in mV</param>
        /// <param name="uatn2">ATN2 transmitter voltage in mV</param>
        public RfeAtnVoltageGet_Response(TD64 uatn1, TD64 uatn2) 
        {
            // Per the parameter docs, both values are in mV. They are stored unchecked.
            this.uatn1 = uatn1;
            this.uatn2 = uatn2;
        }
        /// <summary>
        /// Gets or sets the Uatn1 field.
        /// </summary>
        public TD64 Uatn1
        {
            get
            {
                return uatn1;
            }
            set
            {
                uatn1 = value;
            }
        }
        /// <summary>
        /// Gets or sets the Uatn2 field.
        /// </summary>
        public TD64 Uatn2
        {
            get
            {
                return uatn2;
            }
            set
            {
                uatn2 = value;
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
            // The wire order is ATN1, then ATN2. ParseBinaryStream must read them in this order,
            // or the two voltages come back swapped with no error.
            try
            {
                ((DeviceValueType)this.uatn1).ToBinaryStream(writer);
                ((DeviceValueType)this.uatn2).ToBinaryStream(writer);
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
            // This reads the TD64 values in the same order ToBinaryStream writes them. Extra bytes
            // are not checked against count.
            try
            {
                Globals.UnPack(reader, out uatn1);
                Globals.UnPack(reader, out uatn2);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception ex)
            {
                // If the second read fails, uatn1 already holds the new value while uatn2 holds
                // the old one. ParsedError flags that mixed state.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
