/*
 * Log parameter with a writable StartTime, mirroring the read-only ILogStartTime.
 */
using System;

namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
  public interface ILogStartTimeParameter : ILogParameter
  {
    DateTime StartTime { get; set; }
  }
}
