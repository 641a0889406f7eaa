/*
 * Log-info item with a signed int Time, which can hold negative values, unlike ILogTime.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
  public interface ILogTimeToGo : ILogInfo
  {
    int Time { get; }
  }
}
