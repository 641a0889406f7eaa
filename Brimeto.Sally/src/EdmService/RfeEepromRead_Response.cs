using Brimeto.Types;
using Brimeto.Types.Devices;
using System;
using System.ComponentModel;
using System.IO;

namespace Brimeto.Sally.EdmService
{
    /// <summary>
    /// RfeEepromRead function implementation
    /// </summary>
    [Response]
    public class RfeEepromRead_Response : DeviceResponse<RfeEepromRead_Response>
    {
        /// <summary>The function's id.</summary>
        public const Byte Id = 0x12;
        /// <summary>EEPROM data read from the srequested address range.</summary>
        private TArray<TU8> eepromData;
        /// <summary>Initializes a new instance of the RfeEepromRead_Response struct.</summary>
        public RfeEepromRead_Response() 
        {
            // The data starts as an empty TArray, so a default-built response serializes as an
            // empty array rather than failing.
            eepromData = new TArray<TU8>();
        }
        /// <summary>Initializes a new instance of the RfeEepromRead_Response struct.</summary>
        /// <param name="eepromData">EEPROM data read from the srequested address range.</param>
        public RfeEepromRead_Response(TArray<TU8> eepromData) 
        {
            // The array is stored as given. Its length is not checked against the requested
            // address range.
            this.eepromData = eepromData;
        }
        /// <summary>
        /// Gets or sets the EepromData field.
        /// </summary>
        public TU8[] EepromData
        {
            // The getter returns the result of the TArray conversion to TU8[]. Whether that shares
            // storage with the field depends on TArray.
            get
            {
                return (TU8[])eepromData;
            }
            // Assigning the property replaces the whole array through the TArray conversion.
            // Nothing is checked here.
            set
            {
                eepromData = (TArray<TU8>)value;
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
        public override Byte Func_Id { get { return 0x12; } }

        /// <summary>
        /// Gets the function's name
        /// </summary>
        /// <value>RfeEepromRead</value>
        public override String Func_Name { get { return "RfeEepromRead"; } }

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
            // The array writes itself, including whatever length framing TArray uses.
            // Globals.UnPack reads it back in the same way.
            try
            {
                this.eepromData.ToBinaryStream(writer);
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
            // The element count comes from the stream through UnPack, not from the count argument.
            try
            {
                Globals.UnPack(reader, out eepromData);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception ex)
            {
                // A failed array read leaves eepromData in an unknown state, and Parsed marks the
                // response as failed.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
