/*
 * Exception for a missing target configuration. Its constructors take a default message, a custom
 * message, or a message with an inner exception, and each passes 0 as the base's second argument.
 */
using System;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Targets
{
  public class NoTargetConfiguredException: BrasatecException
  {
    public NoTargetConfiguredException()
      : this("No target configured")
    {
    }
    public NoTargetConfiguredException(string message)
      : base(message, 0)
    {
    }
    public NoTargetConfiguredException(string message, Exception inner): base(message, 0, inner)
    {
    }
  }
}
