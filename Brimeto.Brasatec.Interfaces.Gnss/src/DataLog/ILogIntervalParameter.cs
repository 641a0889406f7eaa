/*
 * Settable counterpart of ILogInterval: a log parameter whose Interval is writable.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
  public interface ILogIntervalParameter : ILogParameter
  {
    double Interval { get; set; }
  }
}
