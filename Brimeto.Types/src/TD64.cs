using System;
using System.IO;
using System.Xml.Serialization;

namespace Brimeto.Types
{
    [DebuggerDisplay("Value = {m_value}")]
    [TypeConverter(typeof(Brimeto.Types.BrimetoConverter))]
    [Data]
    public class TD64 : CalrivoType, ICalrivoTypeParseString
    {

        protected double m_value = 0;

        public TD64() : base(8) { }
        public TD64(double n) : base(8) { m_value = n; }

        public override ushort Type_Id
        {
            get { return Globals.TypeId_TD64; }
        }

        public override Type SystemType
        {
            get { return typeof(double); }
        }

        [XmlAttribute(AttributeName = "Value")]
        [Browsable(false)]
        public double Value
        {
            get { return m_value; }
            set { m_value = value; }
        }
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            writer.Write(m_value);
        }
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            // Reads eight bytes whatever count says, then marks parsing as complete.
            m_value = reader.ReadDouble();
            this.Parsed = ParsedStatus.Complete;
        }
        public override void ParseString(String sValue) 
        {
            try
            {
                m_value = System.Convert.ToDouble(sValue); 
            }
            catch (Exception e)
            {
                throw new ArgumentException("Could not parse the input string", e);
            }
        } 
        public static bool operator ==(TD64 a, TD64 b)
        {
            // If both are null, return true.
            if (System.Object.ReferenceEquals(a, null))
            {
                if (System.Object.ReferenceEquals(b, null)) return true;
                return false;
            }

            // Return true if the fields match:
            return a.Equals(b);
        }

        public static bool operator !=(TD64 a, TD64 b)
        {
            // If both are null, return false.
            if (System.Object.ReferenceEquals(a, null))
            {
                if (System.Object.ReferenceEquals(b, null)) return false;
                return true;
            }

            return !a.Equals(b);
        }

        /// <summary>
        /// Converting a null TD64 to double throws.
        /// </summary>
        public static implicit operator double(TD64 other)
        {
            return other.m_value;
        }

        public static implicit operator TD64(double other)
        {
            return new TD64(other);
        }

        public static TD64 FromBinaryStream(BinaryReader reader)
        {
            TD64 d = new TD64();
            d.ParseBinaryStream(reader, 1);
            return d;
        }
        public override string ToString()
        {
            return m_value.ToString();
        }

        public override bool Equals(object obj)
        {
            // Uses Double.Equals instead of ==, so a NaN value equals another NaN here, and the is
            // check also admits subclasses; any other argument falls through to base.Equals.
            if (obj is TD64)
                return m_value.Equals(((TD64)obj).m_value);
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            // Built from the value alone, so two instances that Equals matches by value give the
            // same hash.
            return m_value.GetHashCode();
        }
    }
}
