/*
 * Log-info item that reports a point name read-only; ILogPointNameParameter has a writable one.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
  public interface ILogPointName : ILogInfo
  {
    string Name { get; }
  }
}
