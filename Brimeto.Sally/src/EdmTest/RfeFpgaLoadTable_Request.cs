namespace Brimeto.Sally.EdmTest
{
    using System;
    using System.IO;
    using System.ComponentModel;
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    
    
    /// <summary>
    /// Download a S-curve step table into FPGA memorythat will be used to drive an XY piezo-actuator micro-stage. The table data must use the 16-bit INT format and can have up to 200 entries.
    /// </summary>
    [Request]
    public class RfeFpgaLoadTable_Request : DeviceRequest<RfeFpgaLoadTable_Request>
    {
        
        /// <summary>
        /// This is the  Identification number for this command.
        /// </summary>
        public const byte Id = 14;
        
        /// <summary>
        /// DAC1F or DAC2F selection.
        /// </summary>
        private RfeFpgaDac dac;
        
        /// <summary>
        /// Memory address to start storing data. The condition (startAddress+numDataPoints) <= 200 must be met or an error is returned by the FPGA.
        /// </summary>
        private TU16 startAddress;
        
        /// <summary>
        /// Array of 16-bit INT values in the range of 0 to DAC-max. Although the data length is 200, the useful range (numDataPoints) cannot exceed 180 entries when 20 entries are preloaded in the command (see below), hence cannot exceed that with flag STORE_TABLE = 0.
        /// </summary>
        private TArray<TU16> data;
        
        /// <summary>
        /// Sets flag STORE_TABLE to save the data into EEPROM, otherwise to temporarily over-write data in FPGA.
        /// </summary>
        private TBool storeTable;
        
        #region Constructors
        /// <summary>
        /// The defaults are Dac1, start address 0, an empty table and no EEPROM store, so an
        /// unchanged request writes no entries.
        /// </summary>
        public RfeFpgaLoadTable_Request()
        {
            this.dac = RfeFpgaDac.Dac1;
            this.startAddress = new TU16(0);
            this.data = new TArray<TU16>();
            this.storeTable = new TBool(false);
        }
        
        /// <summary>
        /// No check enforces startAddress + data length &lt;= 200; per the field comment, the
        /// device reports an error instead. For example, start 190 with 20 entries gives 210, which
        /// is rejected.
        /// </summary>
        public RfeFpgaLoadTable_Request(RfeFpgaDac dac, TU16 startAddress, TArray<TU16> data, TBool storeTable)
        {
            this.dac = dac;
            this.startAddress = startAddress;
            this.data = data;
            this.storeTable = storeTable;
        }
        #endregion
        #region Properties
        public RfeFpgaDac Dac
        {
            get
            {
                return this.dac;
            }
            set
            {
                this.dac = value;
            }
        }
        
        /// <summary>
        /// Together with the length of Data, this must stay within the 200-entry table; start 150
        /// allows at most 50 entries.
        /// </summary>
        public TU16 StartAddress
        {
            get
            {
                return this.startAddress;
            }
            set
            {
                this.startAddress = value;
            }
        }
        
        /// <summary>
        /// Each entry is 16 bits and per the field comment should lie between 0 and the DAC
        /// maximum; nothing here limits the values or the array length.
        /// </summary>
        public TU16[] Data
        {
            get
            {
                return this.data;
            }
            set
            {
                this.data = value;
            }
        }
        
        /// <summary>
        /// When this is true the table is kept in EEPROM; when false it only overwrites the FPGA
        /// copy temporarily.
        /// </summary>
        public TBool StoreTable
        {
            get
            {
                return this.storeTable;
            }
            set
            {
                this.storeTable = value;
            }
        }
        #endregion
        #region Parameter Properties
        /// <summary>
        /// Return TRUE when the message is an Internal Message
        /// </summary>
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }
        
        /// <summary>
        /// This is the  Identification number for this request.
        /// </summary>
        public override byte Func_Id
        {
            get
            {
                // Id 14 must stay equal to RfeFpgaLoadTable_Response.Func_Id.
                return 14;
            }
        }
        
        public override string Func_Name
        {
            get
            {
                return "RfeFpgaLoadTable";
            }
        }
        
        /// <summary>
        /// This is the  Interface number for this request.
        /// </summary>
        public override byte Func_InterfaceId
        {
            get
            {
                // This interface number is shared by all messages in this set.
                return 21;
            }
        }
        
        /// <summary>
        /// The default timeout for waiting for a response from an Edm Response.
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            get
            {
                return ((TU16)(0));
            }
        }
        #endregion
        
        #region Methods
        /// <summary>
        /// Serializes the data in this object to the stream serializer.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            // The wire order is dac, start address, table, then store flag; ParseBinaryStream
            // reads in the same order.
            try
            {
                // RfeFpgaDac
                CalrivoSerializeRoot.WriteEnum<RfeFpgaDac>(this.dac, writer);

                this.startAddress.ToBinaryStream(writer);
                // The table writes its own length, so the number of entries sent is the array
                // length, not a separate field.
                this.data.ToBinaryStream(writer);
                this.storeTable.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                throw ;
            }
        }
        
        /// <summary>
        /// Creates an instance of this class by parsing a binary stream.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // RfeFpgaDac
                this.Dac = (RfeFpgaDac) CalrivoSerializeRoot.ReadEnum<RfeFpgaDac>(reader);

                Globals.UnPack(reader, out this.startAddress);
                // The table length comes from the stream; count is not used to bound it.
                Globals.UnPack(reader, out this.data);
                Globals.UnPack(reader, out this.storeTable);
                this.Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // Earlier fields may already hold new values when a later read fails; Parsed marks
                // the object as incomplete.
                this.Parsed = ParsedStatus.Failed;
                throw ;
            }
        }
        #endregion
    }
}
