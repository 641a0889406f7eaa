/*
 * Wraps nine .NET numeric primitives, from byte through long plus float, as CalrivoType subclasses
 * that all follow one pattern. Every wrapper keeps its number in a single protected m_value,
 * passes its byte size to the base constructor, and reports a Globals type id and the matching
 * System type. Binary data leaves through ToBinaryStream and comes back through ParseBinaryStream,
 * which FromBinaryStream calls on a fresh instance and which sets Parsed to Complete only once the
 * read has succeeded. Text comes in through ParseString via Convert, and any failure is rethrown
 * as ArgumentException. The ==, !=, Equals and GetHashCode members all compare the wrapped value,
 * and implicit operators convert to and from primitives.
 */
namespace Brimeto.Types
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.IO;
    using System.Xml.Serialization;

    /// <summary>
    /// One-byte unsigned wrapper. The base size passed to the constructor must match the bytes read
    /// and written below.
    /// </summary>
    [DebuggerDisplay( "Value = {m_value}" )]
    [TypeConverter( typeof( BrimetoConverter ) )]
    [Data]
    public class TU8 : CalrivoType, ICalrivoTypeParseString
    {
        /// <summary>
        /// A default instance holds 0 because m_value keeps its field default, and the empty
        /// statement in the body adds nothing to that.
        /// </summary>
        public TU8() : base( 1 )
        {
            ;
        }

        public TU8( Byte data )
            : base( 1 )
        {
            this.m_value = data;
        }

        /// <summary>
        /// Without it an int literal, as in new TU8( 0 ), is ambiguous between TU8( Byte ) and
        /// TU8( TU8 ). Stores ( Byte ) data, as the implicit conversion from int does.
        /// </summary>
        public TU8( int data )
            : base( 1 )
        {
            // In the default unchecked context only the low eight bits survive, so 300 is stored
            // as 44 and -1 as 255.
            this.m_value = ( Byte ) data;
        }

        /// <summary>
        /// A null argument throws when the copy constructor reads n.TypeSize.
        /// </summary>
        public TU8( TU8 n )
            : base( n.TypeSize )
        {
            // This copies only the size and the value, so later changes to n do not reach the
            // copy; the Parsed status of n is not carried over by this constructor.
            this.m_value = n.m_value;
        }

        #region Fields & Properties

        /// <summary>
        /// The static type of this field picks the BinaryWriter.Write overload in ToBinaryStream.
        /// Changing it would change how many bytes go on the wire, and that count must still match
        /// the size given to the base constructor.
        /// </summary>
        protected Byte m_value;

        public override ushort Type_Id
        {
            // The id is read from the shared Globals table on every call, and nothing in this
            // class depends on its numeric value.
            get { return Globals.TypeId_TU8; }
        }

        public override Type SystemType
        {
            // This reports Byte, which matches the m_value field; the two must be changed
            // together, or this property would describe Value wrongly.
            get { return typeof( Byte ); }
        }

        /// <summary>
        /// XmlSerializer writes this as a Value attribute on the element, and Browsable(false)
        /// keeps it out of property grids. Setting it leaves the Parsed status as it was.
        /// </summary>
        [XmlAttributeAttribute( AttributeName = "Value" )]
        [Browsable( false )]
        public byte Value
        {
            get { return this.m_value; }
            set { this.m_value = value; }
        }

        #endregion

        public override void ToBinaryStream( BinaryWriter writer )
        {
            // Write(byte) emits exactly one byte, which matches the single ReadByte in
            // ParseBinaryStream, so writing and then parsing gives back the same value.
            writer.Write( this.m_value );
        }

        public override void ParseBinaryStream( BinaryReader reader, Int32 count )
        {
            // ReadByte throws EndOfStreamException when no byte remains, and in that case the
            // previous m_value is kept, because the assignment never completes.
            this.m_value = reader.ReadByte();
            // Parsed is marked Complete only after the read succeeds; a short stream throws first
            // and leaves the status unchanged.
            this.Parsed = ParsedStatus.Complete;
        }

        /// <summary>
        /// For example, "255" stores 255, while "256" fails with an overflow and "0x10" fails with
        /// a format error. A null string gives 0 instead of throwing, because Convert returns zero
        /// for null.
        /// </summary>
        public override void ParseString( string sValue )
        {
            try
            {
                // Decimal only, in the current culture; hex text is handled by NumericHelper
                // instead.
                this.m_value = Convert.ToByte( sValue );
            }
            catch ( Exception xcp )
            {
                // Callers see a single exception type, and InnerException still tells an overflow
                // apart from bad format. m_value is unchanged when this throws.
                throw new ArgumentException( "Could not parse the input string", xcp );
            }
        }

        //automatic conversion to primitive types
        public static implicit operator Byte( TU8 other )
        {
            // A null TU8 throws NullReferenceException here, because there is no null byte to
            // return.
            return other.m_value;
        }

        /// <summary>
        /// The cast is unchecked by default, so out-of-range ints wrap: 256 becomes 0 and -1
        /// becomes 255.
        /// </summary>
        public static implicit operator TU8( int other )
        {
            return new TU8( ( Byte ) other );
        }

        public static implicit operator TU8( Byte other )
        {
            // Every conversion creates a new instance, so two conversions of the same byte give
            // distinct objects that still compare equal under ==.
            return new TU8( other );
        }

        /// <summary>
        /// Reads exactly one byte; the count argument is ignored by ParseBinaryStream.
        /// </summary>
        public static TU8 FromBinaryStream( BinaryReader reader )
        {
            // Parsing into a fresh default instance means the caller either gets an instance
            // marked Complete or gets the read exception, and never a half-filled result.
            var val = new TU8();
            val.ParseBinaryStream( reader, 1 );
            return val;
        }

        /// <summary>
        /// The object casts avoid recursing into this operator; equality is by value, not by
        /// reference.
        /// </summary>
        public static Boolean operator ==( TU8 a, TU8 b )
        {
            // Two nulls give true and a single null on the left gives false. Otherwise a.Equals(b)
            // decides, so a non-null a compared with a null b is settled by Equals.
            if ( ( object ) a == null )
            {
                if ( ( object ) b == null )
                {
                    return true;
                }
                return false;
            }
            return a.Equals( b );
        }

        public static Boolean operator !=( TU8 a, TU8 b )
        {
            // This mirrors == case by case, so a != b is always the negation of a == b, including
            // when either side is null.
            if ( ( object ) a == null )
            {
                if ( ( object ) b == null )
                {
                    return false;
                }
                return true;
            }
            return !a.Equals( b );
        }

        public override String ToString()
        {
            // The output is plain decimal with no padding or prefix, so 10 gives "10", which
            // ParseString reads back as 10.
            return m_value.ToString();
        }

        public override bool Equals( object obj )
        {
            if ( obj is TU8 )
            {
                // Subclasses of TU8 also pass the is test, so they compare by value with a TU8
                // that holds the same byte.
                return m_value.Equals( ( ( TU8 ) obj ).m_value );
            }
            // Other types fall back to reference equality, so a TU8 never equals a plain byte or a
            // different wrapper type holding the same number.
            return base.Equals( obj );
        }

        public override int GetHashCode()
        {
            // The hash follows the value, so a wrapper's hash changes if Value is set while it is
            // a dictionary key.
            return m_value.GetHashCode();
        }
    }


    /// <summary>
    /// One-byte signed wrapper. It follows the same pattern as TU8 but has no int conversion.
    /// </summary>
    [TypeConverter( typeof( BrimetoConverter ) )]
    [Data]
    [DebuggerDisplay( "Value = {m_value}" )]
    public class TS8 : CalrivoType, ICalrivoTypeParseString
    {
        public TS8() : base( 1 )
        {
            ;
        }

        public TS8( sbyte data )
            : base( 1 )
        {
            // No range check is needed, because every sbyte from -128 to 127 fits the one-byte
            // size.
            this.m_value = data;
        }

        #region Fields & Properties

        protected sbyte m_value;

        public override ushort Type_Id
        {
            get { return Globals.TypeId_TS8; }
        }

        public override Type SystemType
        {
            get { return typeof( SByte ); }
        }

        [Browsable( false )]
        [XmlAttributeAttribute( AttributeName = "Value" )]
        public SByte Value
        {
            get { return this.m_value; }
            set { this.m_value = value; }
        }

        #endregion

        public override void ToBinaryStream( BinaryWriter writer )
        {
            // Write(sbyte) emits one two's complement byte, so -1 goes out as 0xFF.
            writer.Write( this.m_value );
        }

        public override void ParseBinaryStream( BinaryReader reader, Int32 count )
        {
            // A single byte is read and reinterpreted as signed, so 0xFF becomes -1.
            this.m_value = reader.ReadSByte();
            this.Parsed = ParsedStatus.Complete;
        }

        public override void ParseString( string sValue )
        {
            try
            {
                // The accepted range is -128 to 127: "-128" parses, while "128" overflows and is
                // rethrown below as ArgumentException.
                this.m_value = Convert.ToSByte( sValue );
            }
            catch ( Exception xcp )
            {
                throw new ArgumentException( "Could not parse the input string", xcp );
            }
        }

        /// <summary>
        /// Same null handling as the other wrappers: two nulls are equal, one null is not, and
        /// otherwise Equals decides.
        /// </summary>
        public static Boolean operator ==( TS8 a, TS8 b )
        {
            if ( ( object ) a == null )
            {
                if ( ( object ) b == null )
                {
                    return true;
                }
                return false;
            }
            return a.Equals( b );
        }

        public static Boolean operator !=( TS8 a, TS8 b )
        {
            if ( ( object ) a == null )
            {
                if ( ( object ) b == null )
                {
                    return false;
                }
                return true;
            }
            return !a.Equals( b );
        }

        //automatic conversion to primitive types
        public static implicit operator sbyte( TS8 other )
        {
            // TS8 has no conversion from int, so an int variable needs an explicit sbyte cast
            // before it can become a TS8.
            return other.m_value;
        }

        public static implicit operator TS8( sbyte other )
        {
            return new TS8( other );
        }

        public static TS8 FromBinaryStream( BinaryReader reader )
        {
            // Consumes exactly one byte from the reader.
            var val = new TS8();
            val.ParseBinaryStream( reader, 1 );
            return val;
        }

        public override string ToString()
        {
            // Negative values keep their sign, so a 0xFF byte read from a stream prints as -1.
            return m_value.ToString();
        }

        public override bool Equals( object obj )
        {
            if ( obj is TS8 )
            {
                // This compares sbyte values, and a TU8 fails the is test, so TS8(-1) never equals
                // TU8(255) even though both are written as 0xFF.
                return m_value.Equals( ( ( TS8 ) obj ).m_value );
            }
            return base.Equals( obj );
        }

        public override int GetHashCode()
        {
            return m_value.GetHashCode();
        }
    }

    /// <summary>
    /// Two-byte unsigned wrapper. BinaryWriter and BinaryReader always use little-endian order, so
    /// 0x1234 goes on the wire as 34 12.
    /// </summary>
    [DebuggerDisplay( "Value = {m_value}" )]
    [TypeConverter( typeof( BrimetoConverter ) )]
    [Data]
    public class TU16 : CalrivoType, ICalrivoTypeParseString
    {
        public TU16() : base( 2 )
        {
            ;
        }

        public TU16( UInt16 n )
            : base( 2 )
        {
            this.m_value = n;
        }

        #region Fields & Properties

        /// <summary>
        /// Two bytes, matching base(2) and the ReadUInt16 in ParseBinaryStream.
        /// </summary>
        protected UInt16 m_value;

        public override ushort Type_Id
        {
            get { return Globals.TypeId_TU16; }
        }

        public override Type SystemType
        {
            get { return typeof( UInt16 ); }
        }

        [Browsable( false )]
        [XmlAttributeAttribute( AttributeName = "Value" )]
        public UInt16 Value
        {
            get { return this.m_value; }
            set { this.m_value = value; }
        }

        #endregion

        public override void ToBinaryStream( BinaryWriter writer )
        {
            // Write(UInt16) emits the low byte first, so 258 is written as 02 01.
            writer.Write( this.m_value );
        }

        public override void ParseBinaryStream( BinaryReader reader, Int32 count )
        {
            // ReadUInt16 needs two bytes; if fewer remain it throws, and neither m_value nor
            // Parsed changes.
            this.m_value = reader.ReadUInt16();
            this.Parsed = ParsedStatus.Complete;
        }

        public override void ParseString( string sValue )
        {
            try
            {
                // The accepted range is 0 to 65535; "65536" and "-1" both overflow and are
                // rethrown as ArgumentException.
                this.m_value = Convert.ToUInt16( sValue );
            }
            catch ( Exception xcp )
            {
                throw new ArgumentException( "Could not parse the input string", xcp );
            }
        }

        public static Boolean operator ==( TU16 a, TU16 b )
        {
            if ( ( object ) a == null )
            {
                if ( ( object ) b == null )
                {
                    return true;
                }
                return false;
            }
            return a.Equals( b );
        }

        public static Boolean operator !=( TU16 a, TU16 b )
        {
            if ( ( object ) a == null )
            {
                if ( ( object ) b == null )
                {
                    return false;
                }
                return true;
            }
            return !a.Equals( b );
        }

        //automatic conversion to primitive types
        public static implicit operator UInt16( TU16 other )
        {
            // This reads m_value directly, so a null TU16 throws NullReferenceException rather
            // than yielding 0.
            return other.m_value;
        }

        public static implicit operator TU16( UInt16 other )
        {
            // Every assignment from a ushort creates a new wrapper, so setting Value on the result
            // never affects any other instance.
            return new TU16( other );
        }

        public static TU16 FromBinaryStream( BinaryReader reader )
        {
            var val = new TU16();
            // The count of 1 is ignored; exactly two bytes are consumed.
            val.ParseBinaryStream( reader, 1 );
            return val;
        }

        public override String ToString()
        {
            return m_value.ToString();
        }

        public override bool Equals( object obj )
        {
            if ( obj is TU16 )
            {
                // Instances holding the same value compare equal and also get the same hash code
                // below, which keeps dictionary lookups consistent.
                return m_value.Equals( ( ( TU16 ) obj ).m_value );
            }
            return base.Equals( obj );
        }

        public override int GetHashCode()
        {
            return m_value.GetHashCode();
        }
    }


    /// <summary>
    /// Two-byte signed wrapper, little-endian like the other fixed-size types.
    /// </summary>
    [Data]
    [DebuggerDisplay( "Value = {m_value}" )]
    [TypeConverter( typeof( BrimetoConverter ) )]
    public class TS16 : CalrivoType, ICalrivoTypeParseString
    {
        public TS16() : base( 2 )
        {
            ;
        }

        public TS16( Int16 n )
            : base( 2 )
        {
            this.m_value = n;
        }

        #region Fields & Properties

        protected Int16 m_value;

        public override ushort Type_Id
        {
            get { return Globals.TypeId_TS16; }
        }

        public override Type SystemType
        {
            get { return typeof( Int16 ); }
        }

        [Browsable( false )]
        [XmlAttributeAttribute( AttributeName = "Value" )]
        public short Value
        {
            get { return this.m_value; }
            set { this.m_value = value; }
        }

        #endregion

        public override void ToBinaryStream( BinaryWriter writer )
        {
            // Write(Int16) emits two's complement in little-endian order, so -2 goes out as FE FF.
            writer.Write( this.m_value );
        }

        public override void ParseBinaryStream( BinaryReader reader, Int32 count )
        {
            // ReadInt16 reverses that, turning FE FF back into -2.
            this.m_value = reader.ReadInt16();
            this.Parsed = ParsedStatus.Complete;
        }

        public override void ParseString( string sValue )
        {
            try
            {
                // The accepted range is -32768 to 32767; "40000" overflows and is rethrown as
                // ArgumentException, with the overflow as the inner exception.
                this.m_value = Convert.ToInt16( sValue );
            }
            catch ( Exception xcp )
            {
                throw new ArgumentException( "Could not parse the input string", xcp );
            }
        }

        public static Boolean operator ==( TS16 a, TS16 b )
        {
            if ( ( object ) a == null )
            {
                if ( ( object ) b == null )
                {
                    return true;
                }
                return false;
            }
            return a.Equals( b );
        }

        public static Boolean operator !=( TS16 a, TS16 b )
        {
            if ( ( object ) a == null )
            {
                if ( ( object ) b == null )
                {
                    return false;
                }
                return true;
            }
            return !a.Equals( b );
        }

        //automatic conversion to primitive types
        public static implicit operator short( TS16 other )
        {
            // A standard widening can follow this user-defined conversion, so a TS16 can be
            // assigned straight to an int through it.
            return other.m_value;
        }

        public static implicit operator TS16( Int16 other )
        {
            return new TS16( other );
        }

        public static TS16 FromBinaryStream( BinaryReader reader )
        {
            var val = new TS16();
            val.ParseBinaryStream( reader, 1 );
            return val;
        }

        public override String ToString()
        {
            return m_value.ToString();
        }

        public override bool Equals( object obj )
        {
            if ( obj is TS16 )
            {
                // Only the short values are compared, so a TS32 holding the same number is not
                // equal to this wrapper.
                return m_value.Equals( ( ( TS16 ) obj ).m_value );
            }
            return base.Equals( obj );
        }

        public override int GetHashCode()
        {
            return m_value.GetHashCode();
        }
    }


    /// <summary>
    /// Four-byte unsigned wrapper with implicit conversions to and from int as well.
    /// </summary>
    [TypeConverter( typeof( BrimetoConverter ) )]
    [DebuggerDisplay( "Value = {m_value}" )]
    [Data]
    public class TU32 : CalrivoType, ICalrivoTypeParseString
    {
        public TU32() : base( 4 )
        {
            ;
        }

        public TU32( uint n )
            : base( 4 )
        {
            this.m_value = n;
        }

        #region Fields & Properties

        protected UInt32 m_value;

        public override ushort Type_Id
        {
            get { return Globals.TypeId_TU32; }
        }

        public override Type SystemType
        {
            get { return typeof( UInt32 ); }
        }

        [Browsable( false )]
        [XmlAttributeAttribute( AttributeName = "Value" )]
        public uint Value
        {
            get { return this.m_value; }
            set { this.m_value = value; }
        }

        #endregion

        public override void ToBinaryStream( BinaryWriter writer )
        {
            // Write(UInt32) emits four bytes, low byte first, so 0x01020304 goes out as 04 03 02
            // 01.
            writer.Write( this.m_value );
        }

        public override void ParseBinaryStream( BinaryReader reader, Int32 count )
        {
            // ReadUInt32 consumes four bytes; if fewer remain it throws before Parsed is set.
            this.m_value = reader.ReadUInt32();
            this.Parsed = ParsedStatus.Complete;
        }

        public override void ParseString( string sValue )
        {
            try
            {
                // The accepted range is 0 to 4294967295. "-5" overflows here instead of wrapping,
                // unlike the int conversion below, which turns -5 into 4294967291.
                this.m_value = Convert.ToUInt32( sValue );
            }
            catch ( Exception xcp )
            {
                throw new ArgumentException( "Could not parse the input string", xcp );
            }
        }

        public static Boolean operator ==( TU32 a, TU32 b )
        {
            if ( ( object ) a == null )
            {
                if ( ( object ) b == null )
                {
                    return true;
                }
                return false;
            }
            return a.Equals( b );
        }

        public static Boolean operator !=( TU32 a, TU32 b )
        {
            if ( ( object ) a == null )
            {
                if ( ( object ) b == null )
                {
                    return false;
                }
                return true;
            }
            return !a.Equals( b );
        }

        //automatic conversion to primitive types
        public static implicit operator UInt32( TU32 other )
        {
            return other.m_value;
        }

        public static implicit operator TU32( UInt32 other )
        {
            return new TU32( other );
        }

        /// <summary>
        /// Unchecked reinterpretation: values above int.MaxValue come back negative, so 0xFFFFFFFF
        /// becomes -1.
        /// </summary>
        public static implicit operator int( TU32 other )
        {
            return ( int ) other.m_value;
        }

        /// <summary>
        /// Negative ints wrap, so -1 becomes 4294967295.
        /// </summary>
        public static implicit operator TU32( int other )
        {
            return new TU32( ( uint ) other );
        }

        public static TU32 FromBinaryStream( BinaryReader reader )
        {
            var val = new TU32();
            // Consumes exactly four bytes, whatever count is passed.
            val.ParseBinaryStream( reader, 1 );
            return val;
        }

        public override String ToString()
        {
            return m_value.ToString();
        }

        public override bool Equals( object obj )
        {
            if ( obj is TU32 )
            {
                // This compares the uint values, so a TU32 built from -1 equals one built from
                // 4294967295.
                return m_value.Equals( ( ( TU32 ) obj ).m_value );
            }
            return base.Equals( obj );
        }

        public override int GetHashCode()
        {
            return m_value.GetHashCode();
        }
    }


    /// <summary>
    /// Four-byte signed wrapper.
    /// </summary>
    [DebuggerDisplay( "Value = {m_value}" )]
    [TypeConverter( typeof( BrimetoConverter ) )]
    [Data]
    public class TS32 : CalrivoType, ICalrivoTypeParseString
    {
        public TS32() : base( 4 )
        {
            ;
        }

        public TS32( int n )
            : base( 4 )
        {
            this.m_value = n;
        }

        #region Fields & Properties

        protected Int32 m_value;

        public override ushort Type_Id
        {
            get { return Globals.TypeId_TS32; }
        }

        public override Type SystemType
        {
            get { return typeof( Int32 ); }
        }

        [Browsable( false )]
        [XmlAttributeAttribute( AttributeName = "Value" )]
        public int Value
        {
            get { return this.m_value; }
            set { this.m_value = value; }
        }

        #endregion

        public override void ToBinaryStream( BinaryWriter writer )
        {
            // Write(Int32) sends four bytes in little-endian order, so -1 goes out as FF FF FF FF.
            writer.Write( this.m_value );
        }

        public override void ParseBinaryStream( BinaryReader reader, Int32 count )
        {
            // ReadInt32 needs four bytes; if fewer remain it throws, and the previous value and
            // Parsed status stay as they were.
            this.m_value = reader.ReadInt32();
            this.Parsed = ParsedStatus.Complete;
        }

        public override void ParseString( string sValue )
        {
            try
            {
                // Input must be decimal text: "2147483648" overflows and "1.5" is a format error,
                // and both become ArgumentException.
                this.m_value = Convert.ToInt32( sValue );
            }
            catch ( Exception xcp )
            {
                throw new ArgumentException( "Could not parse the input string", xcp );
            }
        }

        public static Boolean operator ==( TS32 a, TS32 b )
        {
            if ( ( object ) a == null )
            {
                if ( ( object ) b == null )
                {
                    return true;
                }
                return false;
            }
            return a.Equals( b );
        }

        public static Boolean operator !=( TS32 a, TS32 b )
        {
            if ( ( object ) a == null )
            {
                if ( ( object ) b == null )
                {
                    return false;
                }
                return true;
            }
            return !a.Equals( b );
        }

        //automatic conversion to primitive types
        public static implicit operator Int32( TS32 other )
        {
            return other.m_value;
        }

        public static implicit operator TS32( int other )
        {
            // This is the only conversion into TS32, so an int value assigns to a TS32 with no
            // cast and no change of value.
            return new TS32( other );
        }

        public static TS32 FromBinaryStream( BinaryReader reader )
        {
            var val = new TS32();
            val.ParseBinaryStream( reader, 1 );
            return val;
        }

        public override String ToString()
        {
            return m_value.ToString();
        }

        public override bool Equals( object obj )
        {
            if ( obj is TS32 )
            {
                // Only the int values are compared, so a TU32 holding the same bits fails the is
                // test and goes to the base Equals.
                return m_value.Equals( ( ( TS32 ) obj ).m_value );
            }
            return base.Equals( obj );
        }

        public override int GetHashCode()
        {
            return m_value.GetHashCode();
        }
    }


    /// <summary>
    /// Eight-byte unsigned wrapper.
    /// </summary>
    [Data]
    [DebuggerDisplay( "Value = {m_value}" )]
    [TypeConverter( typeof( BrimetoConverter ) )]
    public class TU64 : CalrivoType, ICalrivoTypeParseString
    {
        public TU64() : base( 8 )
        {
            ;
        }

        public TU64( UInt64 n )
            : base( 8 )
        {
            m_value = n;
        }

        #region Fields & Properties

        protected UInt64 m_value;

        public override ushort Type_Id
        {
            get { return Globals.TypeId_TU64; }
        }

        public override Type SystemType
        {
            get { return typeof( UInt64 ); }
        }

        [Browsable( false )]
        [XmlAttributeAttribute( AttributeName = "Value" )]
        public ulong Value
        {
            get { return this.m_value; }
            set { this.m_value = value; }
        }

        #endregion

        public override void ToBinaryStream( BinaryWriter writer )
        {
            // Write(UInt64) emits eight bytes, low byte first.
            writer.Write( this.m_value );
        }

        public override void ParseBinaryStream( BinaryReader reader, Int32 count )
        {
            // ReadUInt64 needs eight bytes; a shorter remainder throws before Parsed is set.
            this.m_value = reader.ReadUInt64();
            this.Parsed = ParsedStatus.Complete;
        }

        public override void ParseString( string sValue )
        {
            try
            {
                // The accepted range is 0 to 18446744073709551615; anything larger, or any
                // negative number, overflows and surfaces as ArgumentException.
                this.m_value = Convert.ToUInt64( sValue );
            }
            catch ( Exception xcp )
            {
                throw new ArgumentException( "Could not parse the input string", xcp );
            }
        }

        public static Boolean operator ==( TU64 a, TU64 b )
        {
            if ( ( object ) a == null )
            {
                if ( ( object ) b == null )
                {
                    return true;
                }
                return false;
            }
            return a.Equals( b );
        }

        public static Boolean operator !=( TU64 a, TU64 b )
        {
            if ( ( object ) a == null )
            {
                if ( ( object ) b == null )
                {
                    return false;
                }
                return true;
            }
            return !a.Equals( b );
        }

        //automatic conversion to primitive types
        public static implicit operator UInt64( TU64 other )
        {
            return other.m_value;
        }

        public static implicit operator TU64( UInt64 other )
        {
            return new TU64( other );
        }

        public static TU64 FromBinaryStream( BinaryReader reader )
        {
            var val = new TU64();
            val.ParseBinaryStream( reader, 1 );
            return val;
        }

        public override String ToString()
        {
            return m_value.ToString();
        }

        public override bool Equals( object obj )
        {
            if ( obj is TU64 )
            {
                // Only ulong values are compared, so a TS64 with the same number is not equal to
                // this wrapper.
                return m_value.Equals( ( ( TU64 ) obj ).m_value );
            }
            return base.Equals( obj );
        }

        public override int GetHashCode()
        {
            return m_value.GetHashCode();
        }
    }


    /// <summary>
    /// Eight-byte signed wrapper.
    /// </summary>
    [DebuggerDisplay( "Value = {m_value}" )]
    [Data]
    [TypeConverter( typeof( BrimetoConverter ) )]
    public class TS64 : CalrivoType, ICalrivoTypeParseString
    {
        public TS64() : base( 8 )
        {
            ;
        }

        public TS64( Int64 n )
            : base( 8 )
        {
            m_value = n;
        }

        #region Fields & Properties

        protected Int64 m_value;

        public override ushort Type_Id
        {
            get { return Globals.TypeId_TS64; }
        }

        public override Type SystemType
        {
            get { return typeof( Int64 ); }
        }

        [XmlAttributeAttribute( AttributeName = "Value" )]
        [Browsable( false )]
        public long Value
        {
            get { return this.m_value; }
            set { this.m_value = value; }
        }

        #endregion

        public override void ToBinaryStream( BinaryWriter writer )
        {
            // Write(Int64) emits eight two's complement bytes in little-endian order.
            writer.Write( this.m_value );
        }

        public override void ParseBinaryStream( BinaryReader reader, Int32 count )
        {
            // ReadInt64 consumes eight bytes; if fewer remain it throws, and m_value keeps its old
            // value.
            this.m_value = reader.ReadInt64();
            this.Parsed = ParsedStatus.Complete;
        }

        public override void ParseString( string sValue )
        {
            try
            {
                // The accepted range is -9223372036854775808 to 9223372036854775807; text outside
                // it is rethrown as ArgumentException.
                this.m_value = Convert.ToInt64( sValue );
            }
            catch ( Exception xcp )
            {
                throw new ArgumentException( "Could not parse the input string", xcp );
            }
        }

        public static Boolean operator ==( TS64 a, TS64 b )
        {
            if ( ( object ) a == null )
            {
                if ( ( object ) b == null )
                {
                    return true;
                }
                return false;
            }
            return a.Equals( b );
        }

        public static Boolean operator !=( TS64 a, TS64 b )
        {
            if ( ( object ) a == null )
            {
                if ( ( object ) b == null )
                {
                    return false;
                }
                return true;
            }
            return !a.Equals( b );
        }

        //automatic conversion to primitive types
        public static implicit operator Int64( TS64 other )
        {
            // No value is lost here, but converting the result to int still needs an explicit cast
            // by the caller.
            return other.m_value;
        }

        public static implicit operator TS64( Int64 other )
        {
            return new TS64( other );
        }

        public static TS64 FromBinaryStream( BinaryReader reader )
        {
            var val = new TS64();
            val.ParseBinaryStream( reader, 1 );
            return val;
        }

        public override String ToString()
        {
            return m_value.ToString();
        }

        public override bool Equals( object obj )
        {
            if ( obj is TS64 )
            {
                // Values are compared as long, so TS64(5) equals another TS64(5) but not a
                // TU64(5).
                return m_value.Equals( ( ( TS64 ) obj ).m_value );
            }
            return base.Equals( obj );
        }

        public override int GetHashCode()
        {
            return m_value.GetHashCode();
        }
    }


    /// <summary>
    /// Four-byte IEEE single-precision wrapper.
    /// </summary>
    [DebuggerDisplay( "Value = {m_value}" )]
    [TypeConverter( typeof( BrimetoConverter ) )]
    [Data]
    public class TD32 : CalrivoType, ICalrivoTypeParseString
    {
        public TD32() : base( 4 )
        {
            ;
        }

        public TD32( Single n )
            : base( 4 )
        {
            this.m_value = n;
        }

        #region Fields & Properties

        /// <summary>
        /// Single keeps about seven significant decimal digits, so a value narrowed from a double
        /// such as 0.1 is stored as the nearest float.
        /// </summary>
        protected Single m_value;

        public override ushort Type_Id
        {
            get { return Globals.TypeId_TD32; }
        }

        public override Type SystemType
        {
            get { return typeof( Single ); }
        }

        [XmlAttributeAttribute( AttributeName = "Value" )]
        [Browsable( false )]
        public float Value
        {
            get { return this.m_value; }
            set { this.m_value = value; }
        }

        #endregion

        public override void ToBinaryStream( BinaryWriter writer )
        {
            // Write(Single) emits the four IEEE 754 bytes in little-endian order, so 1.0f goes out
            // as 00 00 80 3F.
            writer.Write( this.m_value );
        }

        public override void ParseBinaryStream( BinaryReader reader, Int32 count )
        {
            // ReadSingle rebuilds the same bit pattern, so a binary write and read give back
            // exactly the stored float.
            this.m_value = reader.ReadSingle();
            this.Parsed = ParsedStatus.Complete;
        }

        public override void ParseString( string sValue )
        {
            try
            {
                // Parsing uses the current culture, so the decimal separator depends on the device
                // locale.
                this.m_value = Convert.ToSingle( sValue );
            }
            catch ( Exception xcp )
            {
                // Text that is not a number, such as "abc", is a format error and reaches the
                // caller as ArgumentException.
                throw new ArgumentException( "Could not parse the input string", xcp );
            }
        }

        /// <summary>
        /// This operator goes through Equals, so two TD32 instances that both hold NaN compare
        /// equal here, even though NaN == NaN is false for plain floats.
        /// </summary>
        public static Boolean operator ==( TD32 a, TD32 b )
        {
            if ( ( object ) a == null )
            {
                if ( ( object ) b == null )
                {
                    return true;
                }
                return false;
            }
            return a.Equals( b );
        }

        public static Boolean operator !=( TD32 a, TD32 b )
        {
            if ( ( object ) a == null )
            {
                if ( ( object ) b == null )
                {
                    return false;
                }
                return true;
            }
            return !a.Equals( b );
        }

        //automatic conversion to primitive types
        public static implicit operator Single( TD32 other )
        {
            // After conversion the plain float comparison applies again, so two extracted NaN
            // values no longer compare equal.
            return other.m_value;
        }

        public static implicit operator TD32( Single other )
        {
            return new TD32( other );
        }

        public static TD32 FromBinaryStream( BinaryReader reader )
        {
            var val = new TD32();
            // Consumes exactly four bytes from the reader.
            val.ParseBinaryStream( reader, 1 );
            return val;
        }

        public override String ToString()
        {
            // Default formatting may round, so ToString followed by ParseString does not always
            // give back the same bits.
            return m_value.ToString();
        }

        public override bool Equals( object obj )
        {
            if ( obj is TD32 )
            {
                // Single.Equals treats NaN as equal to NaN, unlike the == operator on float.
                return m_value.Equals( ( ( TD32 ) obj ).m_value );
            }
            return base.Equals( obj );
        }

        public override int GetHashCode()
        {
            return m_value.GetHashCode();
        }
    }
}
