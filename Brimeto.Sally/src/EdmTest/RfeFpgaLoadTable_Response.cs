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
    [Response]
    public class RfeFpgaLoadTable_Response : DeviceResponse<RfeFpgaLoadTable_Response>
    {
        
        /// <summary>
        /// This is the  Identification number for this command.
        /// </summary>
        public const byte Id = 14;
        
        /// <summary>
        /// Response from the FPGA.
        /// </summary>
        private RfeFpgaResponse fpgaResponse;
        
        #region Constructors
        /// <summary>
        /// A default RfeFpgaResponse keeps the field non-null for serialization.
        /// </summary>
        public RfeFpgaLoadTable_Response()
        {
            this.fpgaResponse = new RfeFpgaResponse();
        }
        
        /// <summary>
        /// The object is kept by reference; passing null makes ToBinaryStream throw.
        /// </summary>
        public RfeFpgaLoadTable_Response(RfeFpgaResponse fpgaResponse)
        {
            this.fpgaResponse = fpgaResponse;
        }
        #endregion
        #region Properties
        /// <summary>
        /// This holds the FPGA's reply to the load, including the error reported for an
        /// out-of-range start address and length.
        /// </summary>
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
                // This must match RfeFpgaLoadTable_Request.Func_Id.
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
                // The layout of this reply is defined entirely by RfeFpgaResponse.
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
                // The field is replaced with the unpacked instance, not updated in place.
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
