/*
 * Log-info item with three unsigned times named Time4SV, Time5SV and Time6SV.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
  public interface ILogTimeFastStatic : ILogInfo
  {
    uint Time4SV { get; }

    uint Time5SV { get; }

    uint Time6SV { get; }
  }
}
