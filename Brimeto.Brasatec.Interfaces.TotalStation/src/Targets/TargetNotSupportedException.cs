namespace Brimeto.Brasatec.Interfaces.TotalStation.Targets
{
  /// <summary>
  /// This exception is thrown if the requested action is not available because of selected target type.
  /// </summary>
  public class TargetNotSupportedException: BrasatecException
  {
    public TargetNotSupportedException()
      : this("Target does not support the desired action.")
    {
    }

    public TargetNotSupportedException(string message)
      : base(message, 0)
    {
    }

  }

}
