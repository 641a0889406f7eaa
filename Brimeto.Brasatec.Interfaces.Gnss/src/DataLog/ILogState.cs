/*
 * Log-info item that reports a LogActivityState, either Active or Inactive.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
  public interface ILogState : ILogInfo
  {
    LogActivityState LogActivityState { get; }
  }
}
