/*
 * Base for connection parameters; Type tells a reader which concrete interface to cast to.
 */
namespace Brimeto.Brasatec.Connection;

public interface IConnectionParameter
{
    ConnectionParameterType Type { get; }
}
