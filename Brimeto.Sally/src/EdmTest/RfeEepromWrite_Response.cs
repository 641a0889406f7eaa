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
    [Response]
    public class RfeEepromWrite_Response : DeviceResponse<RfeEepromWrite_Response>
    {
        
        /// <summary>
        /// This is the  Identification number for this command.
        /// </summary>
        public const byte Id = 6;
        
        #region Constructors
        /// <summary>
        /// The reply has no payload; it only acknowledges the write request with the same Func_Id.
        /// </summary>
        public RfeEepromWrite_Response()
        {
        }
        #endregion
        #region Properties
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
        /// This is the  Identification number for this response.
        /// </summary>
        public override byte Func_Id
        {
            get
            {
                // This must match RfeEepromWrite_Request.Func_Id so the reply is paired with its
                // request.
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
        /// This is the  Interface number for this response.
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
        /// The default timeout for waiting for this Edm Response.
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
            // Nothing is written, because the acknowledgement has no fields.
            try
            {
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
                // A reply with no fields always parses successfully, and no bytes are consumed
                // from the reader.
                this.Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // This is only reached if setting Parsed throws; the state is marked as failed
                // before the error is rethrown.
                this.Parsed = ParsedStatus.Failed;
                throw ;
            }
        }
        #endregion
    }
}
