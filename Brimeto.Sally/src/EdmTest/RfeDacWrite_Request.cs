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
    [Request]
    public class RfeDacWrite_Request : DeviceRequest<RfeDacWrite_Request>
    {
        
        /// <summary>
        /// This is the  Identification number for this command.
        /// </summary>
        public const byte Id = 11;
        
        /// <summary>
        /// D/A channel.
        /// </summary>
        private Mcp4728Channel channel;
        
        /// <summary>
        /// 12:bit value.
        /// </summary>
        private TU16 value;
        
        /// <summary>
        /// Set to 1 to save the value into EEPROM. This takes 100mS.
        /// </summary>
        private TBool eeProm;
        
        #region Constructors
        /// <summary>
        /// By default this writes 0 to ChannelA without saving to EEPROM.
        /// </summary>
        public RfeDacWrite_Request()
        {
            this.channel = Mcp4728Channel.ChannelA;
            this.value = new TU16(0);
            this.eeProm = new TBool(false);
        }
        
        /// <summary>
        /// The value is stored as given and is not limited to 12 bits here; per the class summary,
        /// the upper 4 bits are masked on the device side, so 0x1ABC would set 0xABC.
        /// </summary>
        public RfeDacWrite_Request(Mcp4728Channel channel, TU16 value, TBool eeProm)
        {
            this.channel = channel;
            this.value = value;
            this.eeProm = eeProm;
        }
        #endregion
        #region Properties
        public Mcp4728Channel Channel
        {
            get
            {
                return this.channel;
            }
            set
            {
                this.channel = value;
            }
        }
        
        /// <summary>
        /// Only the low 12 bits are effective, which gives a range of 0 to 4095.
        /// </summary>
        public TU16 Value
        {
            get
            {
                return this.value;
            }
            set
            {
                this.value = value;
            }
        }
        
        /// <summary>
        /// Setting this to true makes the device save the value, which per the field comment takes
        /// about 100 ms; the DefaultTimeOut of zero is not raised for that case.
        /// </summary>
        public TBool EeProm
        {
            get
            {
                return this.eeProm;
            }
            set
            {
                this.eeProm = value;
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
                // Id 11 must stay equal to RfeDacWrite_Response.Func_Id.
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
            // The wire order is channel, then value, then the EEPROM flag; ParseBinaryStream must
            // keep the same order.
            try
            {
                // Mcp4728Channel
                CalrivoSerializeRoot.WriteEnum<Mcp4728Channel>(this.channel, writer);

                this.value.ToBinaryStream(writer);
                this.eeProm.ToBinaryStream(writer);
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
                // Mcp4728Channel
                this.Channel = (Mcp4728Channel) CalrivoSerializeRoot.ReadEnum<Mcp4728Channel>(reader);

                // The value is read after the channel enum and before the flag, matching the write
                // order.
                Globals.UnPack(reader, out this.value);
                Globals.UnPack(reader, out this.eeProm);
                this.Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // Earlier fields may already be overwritten when a later read fails; Parsed marks
                // the object as incomplete.
                this.Parsed = ParsedStatus.Failed;
                throw ;
            }
        }
        #endregion
    }
}
