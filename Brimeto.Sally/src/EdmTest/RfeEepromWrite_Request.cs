namespace Brimeto.Sally.EdmTest
{
    using System;
    using System.IO;
    using System.ComponentModel;
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    
    
    /// <summary>
    /// Write one byte into the first EEPROM of RFE.
    /// </summary>
    [Request]
    public class RfeEepromWrite_Request : DeviceRequest<RfeEepromWrite_Request>
    {
        
        /// <summary>
        /// This is the  Identification number for this command.
        /// </summary>
        public const byte Id = 6;
        
        private TU8 address;
        
        private TU8 data;
        
        /// <summary>
        /// Both fields start at zero, so a request built with this constructor writes the value 0
        /// at address 0 unless the properties are set first.
        /// </summary>
        public RfeEepromWrite_Request()
        {
            address = new TU8(0);
            data = new TU8(0);
        }
        
        /// <summary>
        /// The arguments are stored as given, with no range check; the caller decides which address
        /// and byte are sent.
        /// </summary>
        public RfeEepromWrite_Request(TU8 address, TU8 data)
        {
            this.address = address;
            this.data = data;
        }
        
        public TU8 Address
        {
            get
            {
                return this.address;
            }
            set
            {
                this.address = value;
            }
        }
        
        public TU8 Data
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
                // This must match Id and the Func_Id of RfeEepromWrite_Response, or a reply cannot
                // be paired with its request.
                return 6;
            }
        }
        
        public override string Func_Name
        {
            get
            {
                return "RfeEepromWrite";
            }
        }
        
        /// <summary>
        /// This is the  Interface number for this request.
        /// </summary>
        public override byte Func_InterfaceId
        {
            get
            {
                // All request/response pairs in this file set share interface 21; only Func_Id
                // tells them apart.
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
                // A value of zero is returned here for every message in this set.
                return ((TU16)(0));
            }
        }
        
        #region Methods
        /// <summary>
        /// Serializes the data in this object to the stream serializer.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The address is written before the data byte, and ParseBinaryStream reads them in
                // the same order; changing one order without the other swaps the two values on the
                // wire.
                this.address.ToBinaryStream(writer);
                this.data.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                // The exception is rethrown unchanged, so callers see the original error and
                // stack.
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
                // Fields are unpacked in the order ToBinaryStream wrote them. The count argument
                // is not used, so any bytes after the data byte stay unread.
                Globals.UnPack(reader, out this.address);
                Globals.UnPack(reader, out this.data);
                this.Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // Parsed is marked as failed before rethrowing, so a caller that catches the error
                // can still tell that the fields may hold partial values.
                this.Parsed = ParsedStatus.Failed;
                throw ;
            }
        }
        #endregion
    }
}
