/*
 * Describes one input of a Max7324 as a self-serializing data value. It holds an id, a name, a pin
 * level and an activation state typed from the Mx35Test namespace, and a transition flag.
 * ToBinaryStream writes the enum fields through CalrivoSerializeRoot.WriteEnum and the others
 * through their own ToBinaryStream, and ParseBinaryStream reads the five fields back in the same
 * order. Equality compares all five fields, and GetHashCode together with the == and != operators
 * is built to agree with it.
 */
namespace Brimeto.Sally.EdmTest
{
    using global::System;
    using global::System.IO;
    using global::System.ComponentModel;
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    
    [Data]
    public class Max7324Input : DeviceValueType
    {
        /// <summary>
        /// Returned by Type_Id to identify this data type; Max7324Output and Mcp4728ChannelData use
        /// different constants.
        /// </summary>
        public const ushort TypeId = 0xeb2f;
        
        private Max7324InputId id;
        public Max7324InputId Id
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
        
        private TBool transition;
        public TBool Transition
        {
            get { return this.transition; }
            set { this.transition = value; }
        }
        
        public Max7324Input()
        {
            // The default is input I0 at Low level and NotActive, with freshly constructed name
            // and transition objects so that serialization finds no null field.
            this.id = Max7324InputId.I0;
            this.name = new TStringA();
            this.level = Brimeto.Sally.Mx35Test.IoPinLevel.Low;
            this.activation = Brimeto.Sally.Mx35Test.IoPinStatus.NotActive;
            this.transition = new TBool();
        }
        
        public Max7324Input(Max7324InputId id, TStringA name, Brimeto.Sally.Mx35Test.IoPinLevel level, Brimeto.Sally.Mx35Test.IoPinStatus activation, TBool transition)
        {
            this.id = id;
            this.name = name;
            this.level = level;
            this.activation = activation;
            this.transition = transition;
        }
        
        public override ushort Type_Id
        {
            get { return TypeId; }
        }
        
        public override int GetHashCode()
        {
            // Every instance hashes to 0. Any two objects that Equals treats as equal therefore
            // also share a hash, as hash-based collections require.
            return 0;
        }
        
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(obj, null))
                return false;
            // Only an object whose runtime type is exactly Max7324Input is compared field by
            // field; a subclass or any other type falls through to base.Equals.
            if (obj.GetType() == typeof(Max7324Input))
            {
                var o = (Max7324Input)obj;
                // The checks stop at the first differing field. Their order (id, name, level,
                // activation, transition) matches the serialization order.
                if (!this.id.Equals(o.id))
                    return false;
                if (!this.name.Equals(o.name))
                    return false;
                if (!this.level.Equals(o.level))
                    return false;
                if (!this.activation.Equals(o.activation))
                    return false;
                if (!this.transition.Equals(o.transition))
                    return false;
                return true;
            }
            return base.Equals(obj);
        }
        
        public static bool operator ==(Max7324Input a, Max7324Input b)
        {
            // Two null references are equal, and a null left side against a non-null right side is
            // unequal. A non-null left side defers to Equals, which returns false for a null right
            // side.
            if (ReferenceEquals(a, null) && ReferenceEquals(b, null))
                return true;
            if (ReferenceEquals(a, null))
                return false;
            return a.Equals(b);
        }
        
        public static bool operator !=(Max7324Input a, Max7324Input b)
        {
            return !(a == b);
        }
        
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // This order is the wire layout. ParseBinaryStream must read the same five fields
                // in the same order, pairing each enum field with ReadEnum of the same type.
                CalrivoSerializeRoot.WriteEnum<Max7324InputId>(this.id, writer);
                this.name.ToBinaryStream(writer);
                CalrivoSerializeRoot.WriteEnum<Brimeto.Sally.Mx35Test.IoPinLevel>(this.level, writer);
                CalrivoSerializeRoot.WriteEnum<Brimeto.Sally.Mx35Test.IoPinStatus>(this.activation, writer);
                this.transition.ToBinaryStream(writer);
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
                this.id = (Max7324InputId)CalrivoSerializeRoot.ReadEnum<Max7324InputId>(reader);
                Globals.UnPack(reader, out this.name);
                this.level = (Brimeto.Sally.Mx35Test.IoPinLevel)CalrivoSerializeRoot.ReadEnum<Brimeto.Sally.Mx35Test.IoPinLevel>(reader);
                this.activation = (Brimeto.Sally.Mx35Test.IoPinStatus)CalrivoSerializeRoot.ReadEnum<Brimeto.Sally.Mx35Test.IoPinStatus>(reader);
                Globals.UnPack(reader, out this.transition);
                // Set only after all five reads succeed; on any throw the object is marked Failed
                // and the exception is rethrown.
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
