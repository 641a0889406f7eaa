/*
 * Holds a table mapping protocol type names to their CLR types, wrapper types and numeric ids,
 * along with a name lookup over that table. It also provides a generic unpack that constructs an
 * object and lets it read itself, and the codec for variable-length length prefixes. WriteLength
 * and ReadLength are inverses and must be paired on the same stream.
 */
using System;
using System.IO;

namespace Brimeto.Types
{
    public class Globals
    {
        public class TypeInfo
        {
            public string TypeName;
            /// <summary>
            /// ResolvedType equals TypeName in every entry of TypeMapping.
            /// </summary>
            public string ResolvedType;
            public Type CSharpType;
            public Type BrimetoType;
            public ushort TypeId;

            public TypeInfo( string typeName, Type csharpType, Type brimetoType, string resolvedType, ushort typeId )
            {
                TypeName = typeName;
                CSharpType = csharpType;
                BrimetoType = brimetoType;
                ResolvedType = resolvedType;
                TypeId = typeId;
            }
        }

        /// <summary>
        /// Ids 1 to 11 cover fixed-size scalars and 20 to 22 cover variable-size data; 12 through
        /// 19 are not assigned here.
        /// </summary>
        public const ushort TypeId_TU8 = 1;
        public const ushort TypeId_TU16 = 2;
        public const ushort TypeId_TU32 = 3;
        public const ushort TypeId_TU64 = 4;
        public const ushort TypeId_TS8 = 5;
        public const ushort TypeId_TS16 = 6;
        public const ushort TypeId_TS32 = 7;
        public const ushort TypeId_TS64 = 8;
        public const ushort TypeId_TD32 = 9;
        public const ushort TypeId_TD64 = 10;
        public const ushort TypeId_TBool = 11;
        public const ushort TypeId_TBlob = 20;
        public const ushort TypeId_TStringA = 21;
        public const ushort TypeId_TStringW = 22;

        /// <summary>
        /// Linear scan with an exact, case-sensitive name match that returns the first hit or null,
        /// so "tu8" finds nothing.
        /// </summary>
        public static Globals.TypeInfo GetTypeInfo( string typeName )
        {
            foreach ( var ti in TypeMapping )
            {
                if ( ti.TypeName == typeName )
                {
                    return ti;
                }
            }

            return null;
        }

        /// <summary>
        /// TStringA and TStringW both map to System.String and differ only in name, wrapper type
        /// and id.
        /// </summary>
        public static Globals.TypeInfo[] TypeMapping = new Globals.TypeInfo[]
		{
			new Globals.TypeInfo("TU8", typeof(byte), typeof(TU8), "TU8", TypeId_TU8),
			new Globals.TypeInfo("TU16", typeof(UInt16), typeof(TU16), "TU16", TypeId_TU16),
			new Globals.TypeInfo("TU32", typeof(UInt32), typeof(TU32), "TU32", TypeId_TU32),
			new Globals.TypeInfo("TU64", typeof(UInt64), typeof(TU64), "TU64", TypeId_TU64),
			new Globals.TypeInfo("TS8",  typeof(SByte), typeof(TS8), "TS8", TypeId_TS8),
			new Globals.TypeInfo("TS16", typeof(Int16), typeof(TS16), "TS16", TypeId_TS16),
			new Globals.TypeInfo("TS32", typeof(Int32), typeof(TS32), "TS32", TypeId_TS32),
			new Globals.TypeInfo("TS64", typeof(Int64), typeof(TS64), "TS64", TypeId_TS64),
			new Globals.TypeInfo("TD32", typeof(Single), typeof(TD32), "TD32", TypeId_TD32),
			new Globals.TypeInfo("TD64", typeof(Double), typeof(TD64), "TD64", TypeId_TD64),
			new Globals.TypeInfo("TBool", typeof(Boolean), typeof(TBool), "TBool", TypeId_TBool),
			new Globals.TypeInfo("TBlob", typeof(byte[]), typeof(TBlob), "TBlob", TypeId_TBlob),
			new Globals.TypeInfo("TStringA", typeof(string), typeof(TStringA), "TStringA", TypeId_TStringA),
			new Globals.TypeInfo("TStringW", typeof(string), typeof(TStringW), "TStringW", TypeId_TStringW)
		};

        public static void UnPack<T>( BinaryReader reader, out T obj )
        {
            // T needs a public parameterless constructor. Types that are not ICalrivoTypeSerialize
            // come back default-constructed and consume nothing from the reader.
            obj = Activator.CreateInstance<T>();

            var us = obj as ICalrivoTypeSerialize;
            if ( us != null )
            {
                us.ParseBinaryStream( reader, 1 );
            }
        }

        /// <summary>
        /// Writes 7 bits per byte, least significant group first, setting the high bit while more
        /// bytes follow. For example, 300 (0x12C) gives 0x2C|0x80 = 0xAC, then 300&gt;&gt;7 = 2 is
        /// written as 0x02, producing AC 02. Zero writes a single 0x00 byte, and a negative length
        /// writes nothing because the loop never runs.
        /// </summary>
        public static void WriteLength( int length, BinaryWriter writer )
        {
            //According to the doc, MSB in each byte represent the continuation flag, LSB is the length
            if ( length == 0 )
            {
                writer.Write( ( byte ) 0 );
            }
            while ( length > 0 )
            {
                byte val = ( byte ) ( length & 0x7f );
                if ( ( length = length >> 7 ) > 0 )
                {
                    //more byte to go...
                    val |= 0x80;
                }
                writer.Write( val );
            }
        }

        /// <summary>
        /// Inverse of WriteLength: each byte's low 7 bits are shifted left by 7 per earlier byte
        /// and ORed in, stopping at the first byte without the high bit. Reading AC 02 gives 0x2C =
        /// 44, then 2 &lt;&lt; 7 = 256, for a total of 300. BinaryReader.ReadByte throws
        /// EndOfStreamException if the stream ends mid-value.
        /// </summary>
        public static int ReadLength( BinaryReader reader )
        {
            int result = 0;
            int shift = 0;
            while ( true )
            {
                byte val = reader.ReadByte();
                result |= ( val & ( ~0x80 ) ) << 7 * shift;
                if ( ( val & 0x80 ) != 0x80 ) //check continuation flag
                {
                    break;
                }
                ++shift;
            }
            return result;
        }
    }
}
