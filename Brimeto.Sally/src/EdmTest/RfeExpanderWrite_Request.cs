namespace Brimeto.Sally.EdmTest
{
    using System;
    using System.IO;
    using System.ComponentModel;
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    using Brimeto.Sally.Mx35Test;
    
    
    /// <summary>
    /// Write the AQL controlled clock multiplexor pin.
    /// </summary>
    [Request]
    public class RfeExpanderWrite_Request : DeviceRequest<RfeExpanderWrite_Request>
    {
        
        /// <summary>
        /// This is the  Identification number for this command.
        /// </summary>
        public const byte Id = 9;
        
        /// <summary>
        /// Controlled digital output pin name.
        /// </summary>
        private Max7324OutputId outputId;
        
        /// <summary>
        /// Activation state of the pin.
        /// </summary>
        private IoPinStatus activation;
        
        #region Constructors
        /// <summary>
        /// By default this sets output O0 to not active, which is a safe no-op if the request is
        /// sent unchanged.
        /// </summary>
        public RfeExpanderWrite_Request()
        {
            this.outputId = Max7324OutputId.O0;
            this.activation = IoPinStatus.NotActive;
        }
        
        /// <summary>
        /// The enum values are stored without validation; values outside the defined set are
        /// serialized as they stand.
        /// </summary>
        public RfeExpanderWrite_Request(Max7324OutputId outputId, IoPinStatus activation)
        {
            this.outputId = outputId;
            this.activation = activation;
        }
        #endregion
        #region Properties
        public Max7324OutputId OutputId
        {
            get
            {
                return this.outputId;
            }
            set
            {
                this.outputId = value;
            }
        }
        
        public IoPinStatus Activation
        {
            get
            {
                return this.activation;
            }
            set
            {
                this.activation = value;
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
                // Id 9 must stay equal to RfeExpanderWrite_Response.Func_Id.
                return 9;
            }
        }
        
        public override string Func_Name
        {
            get
            {
                return "RfeExpanderWrite";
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
            // The pin id is written before the activation state, and ParseBinaryStream reads them
            // in that same order.
            try
            {
                // Max7324OutputId
                CalrivoSerializeRoot.WriteEnum<Max7324OutputId>(this.outputId, writer);

                // IoPinStatus
                CalrivoSerializeRoot.WriteEnum<IoPinStatus>(this.activation, writer);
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
            // Parsing goes through the properties rather than the fields; the effect is the same
            // here, since the setters only assign.
            try
            {
                // Max7324OutputId
                this.OutputId = (Max7324OutputId) CalrivoSerializeRoot.ReadEnum<Max7324OutputId>(reader);

                // IoPinStatus
                this.Activation = (IoPinStatus) CalrivoSerializeRoot.ReadEnum<IoPinStatus>(reader);

                this.Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // If the second enum read fails, OutputId has already been replaced; the Parsed
                // state shows that the object is incomplete.
                this.Parsed = ParsedStatus.Failed;
                throw ;
            }
        }
        #endregion
    }
}
