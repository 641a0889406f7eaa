/*
 * Wraps a bool as a CalrivoType with a fixed one-byte size. It writes 0x01 or 0x00, reads any
 * nonzero byte as true, parses text through Convert.ToBoolean, and converts implicitly to and from
 * bool. Equality requires the same runtime type and value, and the == and != operators deal with a
 * null left operand before deferring to Equals.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace Brimeto.Types
{
    [TypeConverter(typeof(TBoolConverter))]
    [DebuggerDisplay("Value = {m_value}")]
    [Data]
    public class TBool : CalrivoType, ICalrivoTypeParseString
    {
        /// <summary>
        /// Only these two bytes are ever written, but reading maps every nonzero byte to true, so a
        /// stored 0x02 is written back as 0x01.
        /// </summary>
        public const byte TBool_True = 0x01;
        public const byte TBool_False = 0x00;

        protected bool m_value;

        public TBool() : base(1)            // make the size known up-front, the data might change size
        {
            m_value = false;
        }

        public TBool(bool b) : base(1)
        {
           
            m_value = b;
        }

        /// <summary>
        /// Copies the value from another instance; a null argument throws when its field is read.
        /// </summary>
        public TBool(TBool b) : base(1)
        {

            m_value = b.m_value;
        }

        public override ushort Type_Id
        {
            get { return Globals.TypeId_TBool; }
        }

        public override Type SystemType
        {
            get { return typeof(System.Boolean); }
        }

        [Browsable(false)]
        [XmlAttribute(AttributeName = "Value")]
        public bool Value
        {
            get { return m_value; }
            set { m_value = value; }
        }

        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            byte b = (m_value == true) ? TBool_True : TBool_False;
            writer.Write(b);
        }

        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            byte b = reader.ReadByte();
            m_value = (b == 0x00) ? false : true;
            // Reads exactly one byte whatever count says, then marks parsing as complete.
            this.Parsed = ParsedStatus.Complete;
        }
        public override void ParseString(String sValue)
        {
            try
            {
                // Accepts "True" or "False" in any letter case, with surrounding whitespace
                // ignored; a null string yields false, while text such as "1" fails and is
                // rewrapped below.
                m_value = System.Convert.ToBoolean(sValue);
            }
            catch (Exception e)
            {
                throw new ArgumentException("Could not parse the input string", e);
            }
        } 

        /// <summary>
        /// Converting a null TBool to bool throws.
        /// </summary>
        public static implicit operator bool(TBool other)
        {
            return other.m_value;
        }

        public static implicit operator TBool(bool other)
        {
            return new TBool(other);
        }

        public static TBool FromBinaryStream(BinaryReader reader)
        {
            TBool b = new TBool();

            b.ParseBinaryStream(reader, 1);
            return b;
        }

        public static bool operator ==(TBool a, TBool b)
        {

            // Two nulls are equal and a null left side never equals a non-null right; otherwise
            // Equals(TBool) decides.
            if (object.ReferenceEquals(a, null))
            {
                if (object.ReferenceEquals(b, null))
                    return true;
                else
                    return false;
            }

            return a.Equals(b);

        }

        public static bool operator !=(TBool a, TBool b)
        {

            if (object.ReferenceEquals(a, null))
            {
                if (object.ReferenceEquals(b, null))
                    return false;
                else
                    return true;
            }
                return !a.Equals(b);
        }
        public override string ToString()
        {
            return m_value.ToString();
        }

        /// <summary>
        /// Any argument that is not a TBool becomes null through the as-cast and therefore compares
        /// unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
            // first cast the object to TBool
            return Equals(obj as TBool);
        }

        /// <summary>
        /// Wraps the bool in a plain TBool, so the exact type check below passes only when this
        /// instance is itself exactly TBool and not a subclass.
        /// </summary>
        public bool Equals(bool b)
        {
            return Equals(new TBool(b));
        }

        public bool Equals(TBool p)
        {
            // If parameter is null return false.
            if (object.ReferenceEquals(p, null))
            {
                return false;
            }

            // Optimization for a common success case.
            if (object.ReferenceEquals(this, p))
            {
                return true;
            }

            // If run-time types are not exactly the same, return false.
            if (GetType() != p.GetType())
            {
                return false;
            }

            // Return true if the fields match.  Note the base class is not invoked 
            // because it is System.Object, which defines Equals as reference equality.
            return m_value.Equals(p.m_value);
        }

        public override int GetHashCode()
        {
            // Depends only on the value, matching Equals.
            return m_value.GetHashCode(); ;
        }

    }
}
