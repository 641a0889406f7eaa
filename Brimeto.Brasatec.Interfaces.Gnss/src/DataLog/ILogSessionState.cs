/*
 * Log-info item that reports SessionState, where Inprogress and Active are the same value.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
  public interface ILogSessionState : ILogInfo
  {
    SessionState SessionState { get; }
  }
}
