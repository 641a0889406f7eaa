/*
 * Base of the log-parameter interfaces here; LogParameterType identifies which kind an instance
 * is.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
  public interface ILogParameter
  {
    LogParameterType LogParameterType { get; }
  }
}
