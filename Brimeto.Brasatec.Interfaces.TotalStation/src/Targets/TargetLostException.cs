/*
 * Exception for a lost target, carrying the caller's message.
 */
namespace Brimeto.Brasatec.Interfaces.TotalStation.Targets
{
  public class TargetLostException: BrasatecException
  {
    public TargetLostException(string message)
      : base(message, 0)
    {
    }
  }
}
