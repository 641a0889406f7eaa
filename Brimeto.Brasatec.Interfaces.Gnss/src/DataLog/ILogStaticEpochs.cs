/*
 * Log-info item that reports a static epoch count as uint, so it is never negative.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
  public interface ILogStaticEpochs : ILogInfo
  {
    uint Epochs { get; }
  }
}
