/*
 * Defines a request that sends a block of TU16 table data for one RfeFpgaDac, function 0x1E (30)
 * on interface 21. The payload is, in order, the DAC enum through CalrivoSerializeRoot.WriteEnum,
 * StartAddress, Tables and TableSize as TU16, the Data array, and the StoreTable flag.
 * ParseBinaryStream reads the same six items in the same order, so the two methods must be changed
 * together.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.EdmTest
{
#region RfeFpgaLoadTableCustomSize
    [Request]
    public class RfeFpgaLoadTableCustomSize_Request : DeviceRequest<RfeFpgaLoadTableCustomSize_Request>
    {
        public const Byte Id = 0x1E;

        private RfeFpgaDac dac;
        public RfeFpgaDac Dac { get { return dac; } set { dac = (RfeFpgaDac)value; } }
        private TU16 startAddress;
        public TU16 StartAddress { get { return startAddress; } set { startAddress = (TU16)value; } }
        private TU16 tables;
        public TU16 Tables { get { return tables; } set { tables = (TU16)value; } }
        private TU16 tableSize;
        public TU16 TableSize { get { return tableSize; } set { tableSize = (TU16)value; } }
        /// <summary>
        /// Backing array for Data. The wire code works on this TArray, while the Data property
        /// converts to and from TU16[].
        /// </summary>
        private TArray<TU16> data;
        public TU16[] Data { get { return (TU16[])data; } set { data = (TArray<TU16>)value; } }
        private TBool storeTable;
        public TBool StoreTable { get { return storeTable; } set { storeTable = (TBool)value; } }

        public RfeFpgaLoadTableCustomSize_Request()
        {
            // The literal 0 converts to any enum type without a cast, so Dac starts as whichever
            // RfeFpgaDac member has the value zero.
            Dac = 0;
            StartAddress = new TU16();
            Tables = new TU16();
            TableSize = new TU16();
            // Set on the field instead of through Data, so no conversion from TU16[] is involved.
            data = new TArray<TU16>();
            StoreTable = new TBool();
        }

        public RfeFpgaLoadTableCustomSize_Request(RfeFpgaDac Dac, TU16 StartAddress, TU16 Tables, TU16 TableSize, TArray<TU16> Data, TBool StoreTable)
        {
            this.Dac = Dac;
            this.StartAddress = StartAddress;
            this.Tables = Tables;
            this.TableSize = TableSize;
            // Stores the given TArray directly rather than going through the Data setter.
            this.data = Data;
            this.StoreTable = StoreTable;
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return Id; } }

        public override String Func_Name { get { return "RfeFpgaLoadTableCustomSize"; } }

        public override byte Func_InterfaceId { get { return 21; } }

        public override TU16 DefaultTimeOut { get { return (TU16)0; } }

        public override void  ToBinaryStream(BinaryWriter writer)
        {
 	        try
	        {
                // The DAC goes first; ParseBinaryStream reads the enum before any of the TU16
                // fields.
                CalrivoSerializeRoot.WriteEnum<RfeFpgaDac>(Dac, writer); //PEnum
                StartAddress.ToBinaryStream(writer); //PType
                Tables.ToBinaryStream(writer); //PType
                TableSize.ToBinaryStream(writer); //PType
                // The array is written by its own ToBinaryStream. Nothing in this class compares
                // its length with Tables or TableSize.
                data.ToBinaryStream(writer); //PArrCustom
                StoreTable.ToBinaryStream(writer); //PType
	        }
	        catch (Exception)
	        {
		        throw;
	        }
        }

        /// <summary>
        /// The count argument is not consulted; each of the six items is read by its own decoder.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
	        try
	        {
		        Dac = (RfeFpgaDac)CalrivoSerializeRoot.ReadEnum<RfeFpgaDac>(reader); //PEnum
                Globals.UnPack<TU16>(reader, out startAddress); //PType
                Globals.UnPack<TU16>(reader, out tables); //PType
                Globals.UnPack<TU16>(reader, out tableSize); //PType
                Globals.UnPack<TArray<TU16>>(reader, out data); //PArrCustom
                Globals.UnPack<TBool>(reader, out storeTable); //PType
                // Set only after StoreTable, the last field, has been read.
                Parsed = ParsedStatus.Complete;
	        }
	        catch (Exception)
	        {
                Parsed = ParsedStatus.Failed;
		        throw;
	        }
        }
    }
    #endregion
}
