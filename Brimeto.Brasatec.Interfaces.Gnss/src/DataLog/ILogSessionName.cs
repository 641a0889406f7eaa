/*
 * Log-info item that reports a session name as a read-only string.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
  public interface ILogSessionName : ILogInfo
  {
    string Name { get; }
  }
}
