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
    [Request]
    public class RfeEepromRead_Request : DeviceRequest<RfeEepromRead_Request>
    {
        /// <summary>The function's id.</summary>
        public const Byte Id = 0x12;
        /// <summary>inclusive address of the first memory location in EEPROM to include in the returned data.</summary>
        private TU8 startAddress;
        /// <summary>inclusive address of the last memory location to include in the returned data.</summary>
        private TU8 endAddress;
        /// <summary>Initializes a new instance of the RfeEepromRead_Request struct.</summary>
        public RfeEepromRead_Request() 
        {
            // Both addresses start as empty TU8 values so a default-built request serializes.
            startAddress = new TU8();
            endAddress = new TU8();
        }
        /// <summary>Initializes a new instance of the RfeEepromRead_Request struct.</summary>
        /// <param name="startAddress">inclusive address of the first memory location in EEPROM to include in the returned data.</param>
        /// <param name="endAddress">inclusive address of the last memory location to include in the returned data.</param>
        public RfeEepromRead_Request(TU8 startAddress, TU8 endAddress) 
        {
            // Both bounds are inclusive, so equal start and end addresses request a single byte.
            // For example, start 0x10 and end 0x13 request 4 bytes. Nothing here checks that start
            // is not greater than end.
            this.startAddress = startAddress;
            this.endAddress = endAddress;
        }
        /// <summary>
        /// Gets or sets the StartAddress field.
        /// </summary>
        public TU8 StartAddress
        {
            get
            {
                return startAddress;
            }
            set
            {
                startAddress = value;
            }
        }
        /// <summary>
        /// Gets or sets the EndAddress field.
        /// </summary>
        public TU8 EndAddress
        {
            get
            {
                return endAddress;
            }
            set
            {
                endAddress = value;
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
            // The start address is written before the end address. Each is a TU8, so the range is
            // limited to what a TU8 can hold.
            try
            {
                ((DeviceValueType)this.startAddress).ToBinaryStream(writer);
                ((DeviceValueType)this.endAddress).ToBinaryStream(writer);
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
            // Fields are read in write order, start before end. Any order mismatch would swap the
            // bounds without an error.
            try
            {
                Globals.UnPack(reader, out startAddress);
                Globals.UnPack(reader, out endAddress);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception ex)
            {
                // If the second read fails, startAddress may be updated while endAddress is not.
                // ParsedError marks this.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
