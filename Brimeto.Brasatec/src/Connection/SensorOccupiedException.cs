/*
 * Exception built from a message alone or with an error code, both passed to the shared base.
 */
namespace Brimeto.Brasatec.Connection;


public class SensorOccupiedException : BrasatecException
{
    public SensorOccupiedException(string message) : base(message)
    {
    }

    public SensorOccupiedException(string message, int errorCode) : base(message, errorCode)
    {
    }
}
