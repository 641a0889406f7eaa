namespace Brimeto.Brasatec.Interfaces.TotalStation.Targets
{
  /// <summary>
  /// Operation must be allowed in current working mode.
  /// </summary>
  public class WorkingModeException: TargetNotSupportedException
  {
    public WorkingModeException()
      : base("Operation is not allowed in current working mode.")
    {
    }
  }
}
