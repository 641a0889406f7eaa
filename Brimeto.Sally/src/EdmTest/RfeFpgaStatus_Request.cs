namespace Brimeto.Sally.EdmTest
{
    using System;
    using System.IO;
    using System.ComponentModel;
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    
    
    /// <summary>
    /// Read the microstep counter from the RFE FPGA.
    /// </summary>
    [Request]
    public class RfeFpgaStatus_Request : DeviceRequest<RfeFpgaStatus_Request>
    {
        
        /// <summary>
        /// This is the  Identification number for this command.
        /// </summary>
        public const byte Id = 13;
        
        #region Constructors
        /// <summary>
        /// The request has no parameters; the status is returned in
        /// RfeFpgaStatus_Response.FpgaResponse.
        /// </summary>
        public RfeFpgaStatus_Request()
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
        /// This is the  Identification number for this request.
        /// </summary>
        public override byte Func_Id
        {
            get
            {
                // Id 13 must stay equal to RfeFpgaStatus_Response.Func_Id.
                return 13;
            }
        }
        
        public override string Func_Name
        {
            get
            {
                return "RfeFpgaStatus";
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
            // The payload is empty because the request has no fields.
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
