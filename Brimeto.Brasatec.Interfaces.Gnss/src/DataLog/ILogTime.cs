/*
 * Log-info item with an unsigned Time; compare ILogTimeToGo, whose Time is signed.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
  public interface ILogTime : ILogInfo
  {
    uint Time { get; }
  }
}
