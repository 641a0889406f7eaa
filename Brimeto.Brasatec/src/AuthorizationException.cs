namespace Brimeto.Brasatec
{
    /// <summary>
    /// Server authorization failure
    /// </summary>
    public class AuthorizationException : BrasatecException
    {
        /// <summary>
        /// Constructs an AuthorizationException with a message and no inner exception
        /// </summary>
        /// <param name="message">The message that indicates the reason for the exception</param>
        public AuthorizationException(string message) : base(message, 0)
        {
        }

        /// <summary>
        /// Constructs an AuthorizationException with a message and an inner exception
        /// </summary>
        /// <param name="message">The message that indicates the reason for the exception</param>
        /// <param name="inner">The inner exception</param>
        public AuthorizationException(string message, System.Exception inner) : base(message, 0, inner)
        {
        }
    }
}
