/*
 * Exception for a wrong target id, carrying the caller's message.
 */
namespace Brimeto.Brasatec.Interfaces.TotalStation.Targets
{
  public class WrongTargetIdException : BrasatecException
  {
    public WrongTargetIdException(string message): base(message, 0)
  {
    }
  }
}
