/*
 * Describes one output of a Max7324 as a self-serializing data value with four fields: id, name,
 * pin level and activation, the last two typed from the Mx35Test namespace. It mirrors
 * Max7324Input without the transition flag, so its wire layout is one field shorter, and it uses
 * its own TypeId. Enum fields pass through CalrivoSerializeRoot's WriteEnum and ReadEnum, the name
 * passes through its own serializer, and Equals, GetHashCode and the operators agree on
 * field-by-field equality.
 */
namespace Brimeto.Sally.EdmTest
{
    using global::System;
    using global::System.IO;
    using global::System.ComponentModel;
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    
    [Data]
    public class Max7324Output : DeviceValueType
    {
        public const ushort TypeId = 0x4526;
        
        private Max7324OutputId id;
        public Max7324OutputId Id
        {
            get { return this.id; }
            set { this.id = value; }
        }
        
        private TStringA name;
        public TStringA Name
        {
            get { return this.name; }
            set { this.name = value; }
        }
        
        private Brimeto.Sally.Mx35Test.IoPinLevel level;
        public Brimeto.Sally.Mx35Test.IoPinLevel Level
        {
            get { return this.level; }
            set { this.level = value; }
        }
        
        private Brimeto.Sally.Mx35Test.IoPinStatus activation;
        public Brimeto.Sally.Mx35Test.IoPinStatus Activation
        {
            get { return this.activation; }
            set { this.activation = value; }
        }
        
        public Max7324Output()
        {
            // A default output is O0 at Low level and NotActive, with a freshly constructed name
            // so that ToBinaryStream can run on it.
            this.id = Max7324OutputId.O0;
            this.name = new TStringA();
            this.level = Brimeto.Sally.Mx35Test.IoPinLevel.Low;
            this.activation = Brimeto.Sally.Mx35Test.IoPinStatus.NotActive;
        }
        
        public Max7324Output(Max7324OutputId id, TStringA name, Brimeto.Sally.Mx35Test.IoPinLevel level, Brimeto.Sally.Mx35Test.IoPinStatus activation)
        {
            this.id = id;
            this.name = name;
            this.level = level;
            this.activation = activation;
        }
        
        public override ushort Type_Id
        {
            get { return TypeId; }
        }
        
        public override int GetHashCode()
        {
            // Returns 0 for every instance, which keeps hashing consistent with Equals no matter
            // which fields differ.
            return 0;
        }
        
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(obj, null))
                return false;
            // Because of the exact-type check, a Max7324Input or any subclass of this class is
            // never compared field by field here and is handed to base.Equals instead.
            if (obj.GetType() == typeof(Max7324Output))
            {
                var o = (Max7324Output)obj;
                if (!this.id.Equals(o.id))
                    return false;
                if (!this.name.Equals(o.name))
                    return false;
                if (!this.level.Equals(o.level))
                    return false;
                if (!this.activation.Equals(o.activation))
                    return false;
                return true;
            }
            return base.Equals(obj);
        }
        
        public static bool operator ==(Max7324Output a, Max7324Output b)
        {
            // Null-safe equality: null == null is true, and null on the left alone is false.
            // Otherwise Equals decides, including the case of a null right side.
            if (ReferenceEquals(a, null) && ReferenceEquals(b, null))
                return true;
            if (ReferenceEquals(a, null))
                return false;
            return a.Equals(b);
        }
        
        public static bool operator !=(Max7324Output a, Max7324Output b)
        {
            // Defined as the negation of ==, so the two operators can never disagree.
            return !(a == b);
        }
        
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // Fields go out as id, name, level, activation. ParseBinaryStream reads them back
                // in exactly this order, so a change in one method needs the same change in the
                // other.
                CalrivoSerializeRoot.WriteEnum<Max7324OutputId>(this.id, writer);
                this.name.ToBinaryStream(writer);
                CalrivoSerializeRoot.WriteEnum<Brimeto.Sally.Mx35Test.IoPinLevel>(this.level, writer);
                CalrivoSerializeRoot.WriteEnum<Brimeto.Sally.Mx35Test.IoPinStatus>(this.activation, writer);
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
                this.id = (Max7324OutputId)CalrivoSerializeRoot.ReadEnum<Max7324OutputId>(reader);
                Globals.UnPack(reader, out this.name);
                this.level = (Brimeto.Sally.Mx35Test.IoPinLevel)CalrivoSerializeRoot.ReadEnum<Brimeto.Sally.Mx35Test.IoPinLevel>(reader);
                this.activation = (Brimeto.Sally.Mx35Test.IoPinStatus)CalrivoSerializeRoot.ReadEnum<Brimeto.Sally.Mx35Test.IoPinStatus>(reader);
                // Set only after all four fields have been read. A throw from any read marks the
                // object Failed and rethrows, leaving any earlier fields already overwritten.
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
