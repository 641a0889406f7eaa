using System;
using System.Diagnostics;

namespace Brimeto.Types
{
  public class XnpConsole
  {
    private XnpConsole()
    {
    }

    /// <summary>
    /// Writes the specified value to trace.
    /// </summary>
    /// <param name="value">The value.</param>
    [Conditional("DEBUG")]
    public static void WriteLine(object value)
    {
      System.Diagnostics.Trace.WriteLine(value.ToString());
    }

    /// <summary>
    /// Writes the specified s to trace.
    /// </summary>
    /// <param name="value">The string to write.</param>
    [Conditional("DEBUG")]
    public static void WriteLine(string value)
    {
      System.Diagnostics.Trace.WriteLine(value);
    }

    /// <summary>
    /// Writes the trace.
    /// </summary>
    /// <param name="format">The formatting string</param>
    /// <param name="arg0">The argument to apply to the formatting.</param>
    [Conditional("DEBUG")]
    public static void WriteLine(string format, object arg0)
    {
      System.Diagnostics.Trace.WriteLine(String.Format(format, arg0));
    }

    /// <summary>
    /// Writes the line.
    /// </summary>
    /// <param name="format">The format.</param>
    /// <param name="arg">The arg.</param>
    [Conditional("DEBUG")]
    public static void WriteLine(string format, params object[] arg)
    {
      System.Diagnostics.Trace.WriteLine(String.Format(format, arg));
    }

  }
}
