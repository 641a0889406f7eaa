using Brimeto.Types;
using Brimeto.Types.Devices;
using System;
using System.ComponentModel;
using System.IO;

namespace Brimeto.Sally.EdmService
{
    /// <summary>
    /// SaraLoadTableCustomSize function implementation
    /// </summary>
    [Request]
    public class SaraLoadTableCustomSize_Request : DeviceRequest<SaraLoadTableCustomSize_Request>
    {
        /// <summary>The function's id.</summary>
        public const Byte Id = 0x13;
        /// <summary>id of DAC this data is to be loaded to</summary>
        private SaraDacId dac;
        /// <summary>Start address offset from DAC base address</summary>
        private TU16 startAddress;
        /// <summary>Number of tables int hedata</summary>
        private TU16 tables;
        /// <summary>size of each table in data</summary>
        private TU16 tableSize;
        /// <summary>table data</summary>
        private TArray<TU16> data;
        /// <summary>flag to indicate if the table should be stored in the DAC table store</summary>
        private TBool storeTable;
        /// <summary>Initializes a new instance of the SaraLoadTableCustomSize_Request struct.</summary>
        public SaraLoadTableCustomSize_Request() 
        {
            // default(SaraDacId) is the enum's zero value, which may not be a named DAC id. All
            // the other fields start empty so that a default-built request can still serialize.
            dac = default(SaraDacId);
            startAddress = new TU16();
            tables = new TU16();
            tableSize = new TU16();
            data = new TArray<TU16>();
            storeTable = new TBool();
        }
        /// <summary>Initializes a new instance of the SaraLoadTableCustomSize_Request struct.</summary>
        /// <param name="dac">id of DAC this data is to be loaded to</param>
        /// <param name="startAddress">Start address offset from DAC base address</param>
        /// <param name="tables">Number of tables int hedata</param>
        /// <param name="tableSize">size of each table in data</param>
        /// <param name="data">table data</param>
        /// <param name="storeTable">flag to indicate if the table should be stored in the DAC table store</param>
        public SaraLoadTableCustomSize_Request(SaraDacId dac, TU16 startAddress, TU16 tables, TU16 tableSize, TArray<TU16> data, TBool storeTable) 
        {
            // The fields are stored unchecked. Nothing enforces that data holds tables times
            // tableSize entries; for example, 2 tables of size 64 would expect 128 values.
            this.dac = dac;
            this.startAddress = startAddress;
            this.tables = tables;
            this.tableSize = tableSize;
            this.data = data;
            this.storeTable = storeTable;
        }
        /// <summary>
        /// Gets or sets the Dac field.
        /// </summary>
        public SaraDacId Dac
        {
            get
            {
                return dac;
            }
            set
            {
                dac = value;
            }
        }
        /// <summary>
        /// Gets or sets the StartAddress field.
        /// </summary>
        public TU16 StartAddress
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
        /// Gets or sets the Tables field.
        /// </summary>
        public TU16 Tables
        {
            get
            {
                return tables;
            }
            set
            {
                tables = value;
            }
        }
        /// <summary>
        /// Gets or sets the TableSize field.
        /// </summary>
        public TU16 TableSize
        {
            get
            {
                return tableSize;
            }
            set
            {
                tableSize = value;
            }
        }
        /// <summary>
        /// Gets or sets the Data field.
        /// </summary>
        public TU16[] Data
        {
            get
            {
                return (TU16[])data;
            }
            set
            {
                data = (TArray<TU16>)value;
            }
        }
        /// <summary>
        /// Gets or sets the StoreTable field.
        /// </summary>
        public TBool StoreTable
        {
            get
            {
                return storeTable;
            }
            set
            {
                storeTable = value;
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
        public override Byte Func_Id { get { return 0x13; } }

        /// <summary>
        /// Gets the function's name
        /// </summary>
        /// <value>SaraLoadTableCustomSize</value>
        public override String Func_Name { get { return "SaraLoadTableCustomSize"; } }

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
                // The field order on the wire is dac, startAddress, tables, tableSize, data,
                // storeTable. ParseBinaryStream must follow exactly this order, since the fields
                // are mostly TU16 and a mismatch would shift values without an error.
                CalrivoSerializeRoot.WriteEnum<SaraDacId>(dac, writer);
                ((DeviceValueType)this.startAddress).ToBinaryStream(writer);
                ((DeviceValueType)this.tables).ToBinaryStream(writer);
                ((DeviceValueType)this.tableSize).ToBinaryStream(writer);
                // The data array carries its own length framing from TArray. It sits between
                // tableSize and storeTable, so a change in how it is encoded would misalign
                // storeTable.
                this.data.ToBinaryStream(writer);
                ((DeviceValueType)this.storeTable).ToBinaryStream(writer);
            }
            catch (Exception ex)
            {
                // The catch only rethrows, so a partial write to the stream is left as it is.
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
            // The fields are read in exactly the order ToBinaryStream writes them. The count
            // argument is not used to bound the reads.
            try
            {
                // The DAC id is decoded with ReadEnum, which is the counterpart of WriteEnum in
                // ToBinaryStream. The cast is not checked against the defined members of
                // SaraDacId.
                dac = (SaraDacId)CalrivoSerializeRoot.ReadEnum<SaraDacId>(reader);
                Globals.UnPack(reader, out startAddress);
                Globals.UnPack(reader, out tables);
                Globals.UnPack(reader, out tableSize);
                // The array length comes from the stream. It is not checked against tables or
                // tableSize.
                Globals.UnPack(reader, out data);
                Globals.UnPack(reader, out storeTable);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception ex)
            {
                // The fields read before the failure keep their new values. Parsed is the only
                // reliable sign that the request is incomplete.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
