namespace Brimeto.Sally.EdmTest
{
    using System;
    using System.IO;
    using System.ComponentModel;
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    
    
    /// <summary>
    /// Set a MCP4728 D/A convertor channel 12-bit value (upper 4 bits masked).
    /// </summary>
    [Response]
    public class RfeDacWrite_Response : DeviceResponse<RfeDacWrite_Response>
    {
        
        /// <summary>
        /// This is the  Identification number for this command.
        /// </summary>
        public const byte Id = 11;
        
        #region Constructors
        /// <summary>
        /// The reply has no payload and only confirms the DAC write.
        /// </summary>
        public RfeDacWrite_Response()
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
                // This must match RfeDacWrite_Request.Func_Id.
                return 11;
            }
        }
        
        public override string Func_Name
        {
            get
            {
                return "RfeDacWrite";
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
                // Parsing always succeeds and reads nothing from the stream.
                this.Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // The state is marked as failed before the error is rethrown.
                this.Parsed = ParsedStatus.Failed;
                throw ;
            }
        }
        #endregion
    }
}
