/*
 * Parses an integer from loosely formatted text, accepting decimal or 0x-prefixed hex.
 */
using System;
using System.Globalization;

namespace Brimeto.Types
{
    public class NumericHelper
    {
        /// <summary>
        /// Strips leading ; space = ' and " characters before parsing, so "=0x1F" yields 31.
        /// Without 0x, NumberStyles.Any applies with the current culture. On failure, outValue is
        /// left unchanged.
        /// </summary>
        public static bool TryReadValue( string val, ref int outValue )
        {
            if ( string.IsNullOrEmpty( val ) )
            {
                return false;
            }

            var ns = NumberStyles.Any;

            var sVal = val.TrimStart( ';', ' ', '=', '\'', '"' );
            if ( sVal.StartsWith( "0x", StringComparison.InvariantCultureIgnoreCase ) )
            {
                sVal = sVal.Remove( 0, 2 );
                ns = NumberStyles.HexNumber | NumberStyles.AllowLeadingWhite;
            }

            try
            {
                outValue = int.Parse( sVal, ns, null );
                return true;
            }
            catch ( Exception )
            {
                return false;
            }
        }

        public NumericHelper()
        {
            ;
        }
    }
}
