/*
 * Read-only log-info item that carries the logging interval as a double.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
  public interface ILogInterval : ILogInfo
  {
    double Interval { get; }
  }
}
