/*
 * Parameter that takes diagnostic settings as named values of any type.
 */
namespace Brimeto.Brasatec.Connection;

public interface IConnectionParameterDiagnosticSettings : IConnectionParameter
{
    void Set(string parameter, object value);
}
