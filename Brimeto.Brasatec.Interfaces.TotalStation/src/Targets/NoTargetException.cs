namespace Brimeto.Brasatec.Interfaces.TotalStation.Targets
{
  /// <summary>
  /// This exception is thrown if a target was expected or required but
  /// no target could be found or selected.
  /// </summary>
  public class NoTargetException : BrasatecException
  {
  
    public NoTargetException(string message)
      : base(message, 0)
    {
    }

  }
}
