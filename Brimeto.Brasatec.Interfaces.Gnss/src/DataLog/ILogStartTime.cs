/*
 * Log-info item that reports when logging started, as a DateTime.
 */
using System;

namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
  public interface ILogStartTime : ILogInfo
  {
    DateTime StartTime { get; }
  }
}
