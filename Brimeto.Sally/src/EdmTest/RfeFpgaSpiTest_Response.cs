namespace Brimeto.Sally.EdmTest
{
    using System;
    using System.IO;
    using System.ComponentModel;
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    
    
    /// <summary>
    /// Test the communications channel with the RFE FPGA.
    /// </summary>
    [Response]
    public class RfeFpgaSpiTest_Response : DeviceResponse<RfeFpgaSpiTest_Response>
    {
        
        /// <summary>
        /// This is the  Identification number for this command.
        /// </summary>
        public const byte Id = 12;
        
        /// <summary>
        /// Array of test values returned from the FPGA.
        /// </summary>
        private TArray<TU32> rxData;
        
        #region Constructors
        /// <summary>
        /// The array starts empty rather than null, so a new instance serializes as an empty list.
        /// </summary>
        public RfeFpgaSpiTest_Response()
        {
            this.rxData = new TArray<TU32>();
        }
        
        /// <summary>
        /// The array is kept by reference, and its length is not checked.
        /// </summary>
        public RfeFpgaSpiTest_Response(TArray<TU32> rxData)
        {
            this.rxData = rxData;
        }
        #endregion
        #region Properties
        /// <summary>
        /// The getter and setter depend on TArray conversions; assigning null breaks serialization.
        /// </summary>
        public TU32[] RxData
        {
            get
            {
                return this.rxData;
            }
            set
            {
                this.rxData = value;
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
                // This must match RfeFpgaSpiTest_Request.Func_Id.
                return 12;
            }
        }
        
        public override string Func_Name
        {
            get
            {
                return "RfeFpgaSpiTest";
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
                // The array writes its own length ahead of the values.
                this.rxData.ToBinaryStream(writer);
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
                // The number of values comes from the stream, not from the count argument.
                Globals.UnPack(reader, out this.rxData);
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
