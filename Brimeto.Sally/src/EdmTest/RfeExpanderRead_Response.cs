namespace Brimeto.Sally.EdmTest
{
    using System;
    using System.IO;
    using System.ComponentModel;
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    
    
    /// <summary>
    /// Read the quartz port-expander inputs and outputs statuses on RFE.
    /// </summary>
    [Response]
    public class RfeExpanderRead_Response : DeviceResponse<RfeExpanderRead_Response>
    {
        
        /// <summary>
        /// This is the  Identification number for this command.
        /// </summary>
        public const byte Id = 8;
        
        /// <summary>
        /// Inputs status.
        /// </summary>
        private TArray<Max7324Input> inputs;
        
        /// <summary>
        /// Outputs status.
        /// </summary>
        private TArray<Max7324Output> outputs;
        
        #region Constructors
        /// <summary>
        /// Both arrays start empty rather than null, so ToBinaryStream can be called on a new
        /// instance.
        /// </summary>
        public RfeExpanderRead_Response()
        {
            this.inputs = new TArray<Max7324Input>();
            this.outputs = new TArray<Max7324Output>();
        }
        
        /// <summary>
        /// The arrays are kept by reference; a null argument would make ToBinaryStream throw.
        /// </summary>
        public RfeExpanderRead_Response(TArray<Max7324Input> inputs, TArray<Max7324Output> outputs)
        {
            this.inputs = inputs;
            this.outputs = outputs;
        }
        #endregion
        #region Properties
        /// <summary>
        /// The getter and setter depend on conversions between TArray and plain arrays that are
        /// defined on TArray; assigning null makes serialization fail.
        /// </summary>
        public Max7324Input[] Inputs
        {
            get
            {
                return this.inputs;
            }
            set
            {
                this.inputs = value;
            }
        }
        
        public Max7324Output[] Outputs
        {
            get
            {
                return this.outputs;
            }
            set
            {
                this.outputs = value;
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
                // This must match RfeExpanderRead_Request.Func_Id.
                return 8;
            }
        }
        
        public override string Func_Name
        {
            get
            {
                return "RfeExpanderRead";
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
                // Inputs are written before outputs, and ParseBinaryStream expects that order;
                // swapping either side mixes the two arrays.
                this.inputs.ToBinaryStream(writer);
                this.outputs.ToBinaryStream(writer);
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
                // Each array carries its own length in the stream, so the inputs must be read in
                // full before the outputs begin.
                Globals.UnPack(reader, out this.inputs);
                Globals.UnPack(reader, out this.outputs);
                this.Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // The state is marked as failed before rethrowing, because inputs may already be
                // replaced while outputs are not.
                this.Parsed = ParsedStatus.Failed;
                throw ;
            }
        }
        #endregion
    }
}
