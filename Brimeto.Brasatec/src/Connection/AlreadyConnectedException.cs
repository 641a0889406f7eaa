/*
 * Exception that carries just a message up to the shared BrasatecException base.
 */
namespace Brimeto.Brasatec.Connection;

public class AlreadyConnectedException : BrasatecException
{
    public AlreadyConnectedException(string message) : base(message)
    {
    }
}
