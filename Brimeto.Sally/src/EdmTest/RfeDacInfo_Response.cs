namespace Brimeto.Sally.EdmTest
{
    using System;
    using System.IO;
    using System.ComponentModel;
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    
    
    /// <summary>
    /// Read the register contents of a MCP4728 D/A convertor over I2C.
    /// </summary>
    [Response]
    public class RfeDacInfo_Response : DeviceResponse<RfeDacInfo_Response>
    {
        
        /// <summary>
        /// This is the  Identification number for this command.
        /// </summary>
        public const byte Id = 10;
        
        /// <summary>
        /// Array of register values for all DAC channels.
        /// </summary>
        private TArray<Mcp4728ChannelData> channels;
        
        #region Constructors
        /// <summary>
        /// The channel array starts empty rather than null, so a new instance can be serialized.
        /// </summary>
        public RfeDacInfo_Response()
        {
            this.channels = new TArray<Mcp4728ChannelData>();
        }
        
        /// <summary>
        /// The array is kept by reference, and its length is not checked against the number of
        /// channels.
        /// </summary>
        public RfeDacInfo_Response(TArray<Mcp4728ChannelData> channels)
        {
            this.channels = channels;
        }
        #endregion
        #region Properties
        /// <summary>
        /// The getter and setter depend on TArray conversions; assigning null makes ToBinaryStream
        /// throw.
        /// </summary>
        public Mcp4728ChannelData[] Channels
        {
            get
            {
                return this.channels;
            }
            set
            {
                this.channels = value;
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
                // This must match RfeDacInfo_Request.Func_Id.
                return 10;
            }
        }
        
        public override string Func_Name
        {
            get
            {
                return "RfeDacInfo";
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
                // The array writes its own length, so the reader does not need a fixed channel
                // count.
                this.channels.ToBinaryStream(writer);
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
                // The whole channel array is replaced, not merged, with the parsed one.
                Globals.UnPack(reader, out this.channels);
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
