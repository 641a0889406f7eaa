/*
 * Holds a variable-length byte array as a CalrivoType whose size follows the array length. The
 * binary form is a TU32 length prefix followed by the raw bytes, and ParseBinaryStream reads that
 * form back. The text form is hex, and ParseString accepts the bracketed length prefix that
 * ToString writes. Equality and hashing work on content, and a blob also compares equal to a plain
 * byte array holding the same bytes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml.Serialization;

namespace Brimeto.Types
{
    [TypeConverter(typeof(Brimeto.Types.BrimetoConverter))]
    [DebuggerDisplay("Value = {data}")]
    [Data]
    public class TBlob : CalrivoType, ICalrivoTypeParseString
    {

        /// <summary>
        /// May be null: Length then reports 0, ToBinaryStream writes a zero length, and Equals
        /// treats two null payloads as equal.
        /// </summary>
        protected byte[] data = null;

        [XmlIgnore]
        public int Length
        {
            get
            {
                if (this.data != null)
                    return data.Length;
                else
                    return 0;
            }
        }

        [XmlIgnore]
        public override ushort Type_Id
        {
            get { return Globals.TypeId_TBlob; }
        }
        [XmlIgnore]
        public override Type SystemType
        {
            get { return typeof(byte[]); }
        }

        [XmlArrayAttribute(ElementName = "Value")]
        public byte[] Data
        {
            get { return data; }
            set
            {
                data = value;
                // Keeps the inherited size in step with the array; for a null value CalculateSize
                // returns before writing, so the previously stored size stays as it was.
                CalculateSize();
            }
        }

        public TBlob() : base(0) { }

        public TBlob(int size) : base(0)
        {
            Data = new byte[size];
        }

        public TBlob(byte[] data) : base(0)
        {
            Data = data;
        }

        /// <summary>
        /// Copies count bytes starting at absolute offset index, then seeks back so the caller's
        /// stream position is left unchanged.
        /// </summary>
        public TBlob(MemoryStream stream, int index, int count) : base(0)
        {
            long position = stream.Position;

            stream.Seek(index, SeekOrigin.Begin);
            Data = new byte[count];
            stream.Read(Data, 0, count);

            // restore the position of the source stream
            stream.Seek(position, SeekOrigin.Begin);
        }

        public long CalculateSize()
        {
            if (this.Data == null)
                return 0;
            m_nSizeInBytes = this.Data.Length;
            return m_nSizeInBytes;
        }

        public static TBlob FromBinaryStream(BinaryReader reader)
        {
            TBlob pc;
            Globals.UnPack(reader, out pc);

            return pc;
        }

        // parse from a string "1B 4C 7D..."
        public override void ParseString(string sValue)
        {
            try
            {
                // Removes everything up to and including the first ']', so text like "[00000002]
                // 1B 4C" loses its bracketed length before hex conversion; text without ']' is
                // converted whole.
                Data = HexConverter.GetBytes(sValue.Contains("]") ? sValue.Remove(0, sValue.IndexOf(']') + 1) : sValue);
            }
            catch (Exception e)
            {
                // Any failure, including a null input that throws on Contains, reaches the caller
                // as an ArgumentException with the original as the inner exception.
                throw new ArgumentException("Could not parse the input string", e);
            }
        } 

        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            if (Data == null)
            {
                // A null payload writes only a zero length, which ParseBinaryStream reads back as
                // an empty array rather than null.
                writer.Write((TU32)0);
            }
            else
            {
                writer.Write((TU32)(data.Length));
                writer.Write(data);
            }
        }

        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            Brimeto.Types.TU32 len = new Brimeto.Types.TU32();
            // The count argument is ignored: the length prefix alone decides how many bytes are
            // read, and ReadBytes returns fewer if the stream ends first.
            len.ParseBinaryStream(reader, 1);
            Data = reader.ReadBytes((int)len);
        }
        /// <summary>
        /// Shows the length as eight hex digits in brackets, so 16 bytes gives "[00000010]",
        /// followed by the hex text of the bytes.
        /// </summary>
        public override string ToString() { return string.Format("[{0:x8}] {1}", Length, HexConverter.ToString(data, " ", "")); }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return base.Equals(obj);

            // Accepts another TBlob, including any subclass, or a bare byte[], and compares
            // contents byte by byte.
            if (obj is TBlob || obj.GetType().IsSubclassOf(typeof(TBlob)) || obj is byte[])
            {
                byte[] other = (obj is byte[]) ? (byte[])obj : ((TBlob)obj).data;
                if (this.data == null || other == null)
                    return this.data == other;
                return this.data.SequenceEqual<byte>(other);
            }

            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            // Every byte feeds the hash, so equal contents give equal hashes as Equals requires;
            // for bytes {1, 2} the steps are 17*31+1 = 528, then 528*31+2 = 16370.
            if (this.data == null)
                return 0;
            int hash = 17;
            foreach (byte b in this.data)
                hash = unchecked(hash * 31 + b);
            return hash;
        }

        /// <summary>
        /// A null left side equals only null; otherwise Equals decides, and it returns false for a
        /// null right side through base.Equals.
        /// </summary>
        public static bool operator ==(TBlob a, TBlob b)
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

        public static bool operator !=(TBlob a, TBlob b)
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
        /// Returns the held array itself, so writes through the result change this blob's contents.
        /// </summary>
        public static implicit operator byte[](TBlob other)
        {
            return other.data;
        }

        public static explicit operator TBlob(byte[] other)
        {
            return new TBlob(other);
        }
    }
}
