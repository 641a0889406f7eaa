/*
 * Formats bytes from arrays or streams as hex text and parses such text back into bytes. The
 * ToString overloads funnel into two workers, one for arrays and one for streams. Each emits
 * lowercase two-digit hex with a caller-chosen prefix on every byte and a separator between bytes.
 * GetBytes splits its input on common delimiters, then decodes either one packed token or one byte
 * per token.
 */
namespace Brimeto.Types
{
    using System;
    using System.IO;
    using System.Text;

    /// <summary>
    /// This is the type converter for converting byte[] into a hex-string and vice-versa
    /// </summary>
    public class HexConverter
    {
        #region Constructors

        /// <summary>
        /// Private, so the class is used only through its static members.
        /// </summary>
        private HexConverter()
        {
        }

        #endregion
        #region IsHexString
        /// <summary>
        /// Case-insensitive, so "0X1F" passes; a null argument throws NullReferenceException.
        /// </summary>
        public static bool IsHexString( string val )
        {
            return val.StartsWith( "0x", StringComparison.InvariantCultureIgnoreCase );
        }
        #endregion IsHexString
        #region ToString

        /// <summary>
        /// Uses a "0x" prefix and a space separator, so {0x0A, 0xFF} becomes "0x0a 0xff".
        /// </summary>
        public static string ToString( byte[] bytes )
        {
            return ToString( bytes, " ", "0x" );
        }

        /// <summary>
        /// No prefix here, so the same bytes give "0a ff".
        /// </summary>
        public static string ToString( byte[] bytes, int index, int count )
        {
            return ToString( bytes, " ", string.Empty, index, count );
        }

        public static string ToString( byte[] bytes, string separator, string prefix )
        {
            if ( bytes == null )
            {
                return string.Empty;
            }

            return ToString( bytes, separator, prefix, 0, bytes.Length );
        }

        public static string ToString( byte[] bytes, string separator, string prefix, int index, int count )
        {
            if ( bytes == null || bytes.Length == 0 )
            {
                return string.Empty;
            }

            // Count is clamped to the whole array length, and the loop also stops at the array
            // end, so an oversize range never indexes past the array.
            if ( index + count > bytes.Length )
                count = bytes.Length;

            // This is only a capacity estimate: for 3 bytes with prefix "0x" and separator " ", it
            // is 3*4 + 2*1 = 14.
            var num = ( count * ( 2 + prefix.Length ) ) + ( separator.Length * ( count - 1 ) );
            var str = new StringBuilder( num );

            for ( int n = 0, j = index; n < count && j < bytes.Length; n++, j++ )
            {
                var b = bytes[ j ];
                // The separator goes before every byte except the first.
                if ( str.Length > 0 )
                {
                    str.Append( separator );
                }
                str.Append( prefix + b.ToString( "x2" ) );
            }
            return str.ToString();
        }

        public static string ToString( Stream stream )
        {
            if ( stream == null || stream.Length == 0 )
            {
                return string.Empty;
            }
            return ToString( stream, " ", string.Empty, 0, ( int ) stream.Length );
        }

        public static string ToString( Stream stream, string separator, string prefix, int index, int count )
        {
            if ( stream == null || stream.Length == 0 )
            {
                return string.Empty;
            }

            var ret = new StringBuilder();
            var old = stream.Position;

            // Seeks to the absolute index, so the stream must support seeking. Reading stops at
            // end of stream or on any exception, and the text built so far is returned.
            stream.Seek( index, SeekOrigin.Begin );
            for ( var i = 0; i < count; i++ )
            {
                try
                {
                    var x = stream.ReadByte();
                    if ( x == -1 )
                    {
                        break;
                    }

                    if ( ret.Length > 0 )
                    {
                        ret.Append( separator );
                    }

                    ret.Append( prefix + x.ToString( "x2" ) );
                }
                catch ( Exception )
                {
                    break;
                }
            }

            return ret.ToString();
        }

        #endregion
        #region FromString

        public static byte[] GetBytes( string input )
        {
            var tokens = StringHelper.Split( input, " ", "0x", ",", "-", "_" );
            if ( tokens != null && tokens.Length > 0 )
            {
                // A first token longer than two characters is taken to be an unseparated run such
                // as "0A1B2C", which is decoded two characters at a time from that token.
                if ( tokens[ 0 ].Length > 2 )
                {
                    // Integer division drops a trailing odd character, so "0A1B2" yields two
                    // bytes, 0x0A and 0x1B; only the first token is decoded in this branch.
                    var length = tokens[ 0 ].Length / 2;
                    var bytes = new byte[ length ];

                    for ( int j = 0; j < length; j++ )
                    {
                        var sub = tokens[ 0 ].Substring( j * 2, 2 );
                        bytes[ j ] = Convert.ToByte( sub, 16 );
                    }

                    return bytes;
                }
                else
                {
                    // Each token is parsed as one hex byte, and Convert.ToByte throws
                    // FormatException for non-hex text.
                    var bytes = new byte[ tokens.Length ];
                    for ( int i = 0; i < tokens.Length; i++ )
                    {
                        bytes[ i ] = Convert.ToByte( tokens[ i ], 16 );
                    }

                    return bytes;
                }
            }

            // Returns null rather than an empty array when Split yields no tokens.
            return null;
        }

        #endregion
    }
}
