/*
 * Parameter carrying a PIN string for the connection.
 */
namespace Brimeto.Brasatec.Connection;

public interface IConnectionParameterPin : IConnectionParameter
{
    string Pin { get; set; }
}
