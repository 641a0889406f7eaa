using System;

namespace Brimeto.Brasatec.DriverManagement
{
  /// <summary>
  /// Exception generating in case a driver assembly is invalid.
  /// </summary>
  public class InvalidDriverException: Exception
  {
    public InvalidDriverException()
    {
    }

    public InvalidDriverException(string message)
      :base(message)
    {
    }

    public InvalidDriverException(string message, Exception inner)
      : base(message, inner)
    {
    }
  }
}
