/*
 * Carries the target reported by a target change. The target is stored without a check, so
 * handlers may receive null.
 */
using System;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Targets
{
  public class TargetChangedEventArgs: EventArgs
  {
  private ITarget target;
    public TargetChangedEventArgs(ITarget target)
    {
      Target = target;
    }

    public ITarget Target
    {
      get
      {
        return this.target;
      }
      private set
      {
        this.target = value;
      }
    }
  }
}
