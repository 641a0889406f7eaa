/*
 * Exception that passes a message and a numeric error code to the shared base.
 */
namespace Brimeto.Brasatec.Connection;


public class ConnectionException : BrasatecException
{
    public ConnectionException(string message, int errorCode) : base(message, errorCode)
    {
    }
}
