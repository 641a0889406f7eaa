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
    [Response]
    public class RfeFpgaStatus_Response : DeviceResponse<RfeFpgaStatus_Response>
    {
        
        /// <summary>
        /// This is the  Identification number for this command.
        /// </summary>
        public const byte Id = 13;
        
        /// <summary>
        /// Current status of the FPGA.
        /// </summary>
        private RfeFpgaResponse fpgaResponse;
        
        #region Constructors
        /// <summary>
        /// A default RfeFpgaResponse is created so that ToBinaryStream never sees null on a new
        /// instance.
        /// </summary>
        public RfeFpgaStatus_Response()
        {
            this.fpgaResponse = new RfeFpgaResponse();
        }
        
        /// <summary>
        /// The object is kept by reference; passing null makes ToBinaryStream throw.
        /// </summary>
        public RfeFpgaStatus_Response(RfeFpgaResponse fpgaResponse)
        {
            this.fpgaResponse = fpgaResponse;
        }
        #endregion
        #region Properties
        public RfeFpgaResponse FpgaResponse
        {
            get
            {
                return this.fpgaResponse;
            }
            set
            {
                this.fpgaResponse = value;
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
        /// This is the  Identification number for this response.
        /// </summary>
        public override byte Func_Id
        {
            get
            {
                // This must match RfeFpgaStatus_Request.Func_Id.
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
            try
            {
                // The nested object serializes its own fields, so the layout of this reply is
                // defined by RfeFpgaResponse.
                this.fpgaResponse.ToBinaryStream(writer);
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
                // The field is replaced with the unpacked instance, so references taken from
                // FpgaResponse before parsing keep the old values.
                Globals.UnPack(reader, out this.fpgaResponse);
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
