/*
 * Defines a base-library exception for invalid characters, with two different ways of building its
 * message text.
 */
using Brimeto.Brasatec;

namespace Brimeto.Brasatec.Interfaces
{
    public class InvalidCharacterException : BrasatecException
    {
        /// <summary>
        /// Wraps the text, so "x" becomes "Invalid character error (x)". The two-argument form
        /// passes its message through unchanged.
        /// </summary>
        public InvalidCharacterException(string message) : base("Invalid character error (" + message + ")", 0)
        {
        }

        public InvalidCharacterException(string message, int errorCode) : base(message, errorCode)
        {
        }
    }
}
