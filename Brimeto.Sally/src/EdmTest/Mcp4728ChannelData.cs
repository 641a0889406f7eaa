/*
 * Holds one channel's data for an Mcp4728 as a self-serializing value: the channel enum, a channel
 * name, and two TU16 numbers, Value and StoredValue. Serialization writes the channel through
 * CalrivoSerializeRoot.WriteEnum and the other three fields through their own ToBinaryStream, and
 * parsing reads them in the same order. Equals compares all four fields, so two entries with the
 * same channel but a different StoredValue are unequal.
 */
namespace Brimeto.Sally.EdmTest
{
    using global::System;
    using global::System.IO;
    using global::System.ComponentModel;
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    
    [Data]
    public class Mcp4728ChannelData : DeviceValueType
    {
        public const ushort TypeId = 0x513f;
        
        private Mcp4728Channel channel;
        public Mcp4728Channel Channel
        {
            get { return this.channel; }
            set { this.channel = value; }
        }
        
        private TStringA channelName;
        public TStringA ChannelName
        {
            get { return this.channelName; }
            set { this.channelName = value; }
        }
        
        /// <summary>
        /// The field is named value, so the setter must write this.value = value to tell it apart
        /// from the setter's implicit value parameter.
        /// </summary>
        private TU16 value;
        public TU16 Value
        {
            get { return this.value; }
            set { this.value = value; }
        }
        
        private TU16 storedValue;
        public TU16 StoredValue
        {
            get { return this.storedValue; }
            set { this.storedValue = value; }
        }
        
        public Mcp4728ChannelData()
        {
            // Defaults to ChannelA with fresh name and number objects, so a default instance can
            // be serialized without a null field.
            this.channel = Mcp4728Channel.ChannelA;
            this.channelName = new TStringA();
            this.value = new TU16();
            this.storedValue = new TU16();
        }
        
        public Mcp4728ChannelData(Mcp4728Channel channel, TStringA channelName, TU16 value, TU16 storedValue)
        {
            this.channel = channel;
            this.channelName = channelName;
            this.value = value;
            this.storedValue = storedValue;
        }
        
        public override ushort Type_Id
        {
            get { return TypeId; }
        }
        
        public override int GetHashCode()
        {
            // A constant hash for all instances stays consistent with the field-wise Equals below.
            return 0;
        }
        
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(obj, null))
                return false;
            // Field-wise comparison applies only when the runtime type of obj is exactly
            // Mcp4728ChannelData; otherwise the result comes from base.Equals.
            if (obj.GetType() == typeof(Mcp4728ChannelData))
            {
                var o = (Mcp4728ChannelData)obj;
                if (!this.channel.Equals(o.channel))
                    return false;
                if (!this.channelName.Equals(o.channelName))
                    return false;
                if (!this.value.Equals(o.value))
                    return false;
                if (!this.storedValue.Equals(o.storedValue))
                    return false;
                return true;
            }
            return base.Equals(obj);
        }
        
        public static bool operator ==(Mcp4728ChannelData a, Mcp4728ChannelData b)
        {
            // Handles null on either side before calling Equals, so comparing with null never
            // throws.
            if (ReferenceEquals(a, null) && ReferenceEquals(b, null))
                return true;
            if (ReferenceEquals(a, null))
                return false;
            return a.Equals(b);
        }
        
        public static bool operator !=(Mcp4728ChannelData a, Mcp4728ChannelData b)
        {
            return !(a == b);
        }
        
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The channel enum is written first and the two TU16 values last, Value before
                // StoredValue. Swapping them here without the same change in ParseBinaryStream
                // would silently exchange the two numbers.
                CalrivoSerializeRoot.WriteEnum<Mcp4728Channel>(this.channel, writer);
                this.channelName.ToBinaryStream(writer);
                this.value.ToBinaryStream(writer);
                this.storedValue.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
        
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                this.channel = (Mcp4728Channel)CalrivoSerializeRoot.ReadEnum<Mcp4728Channel>(reader);
                Globals.UnPack(reader, out this.channelName);
                Globals.UnPack(reader, out this.value);
                Globals.UnPack(reader, out this.storedValue);
                // Reached only when all four reads succeed; any failure sets Parsed to Failed
                // before the exception is rethrown.
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
