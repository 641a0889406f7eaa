/*
 * Parameter carrying a PUK string for the connection.
 */
namespace Brimeto.Brasatec.Connection;

public interface IConnectionParameterPuk : IConnectionParameter
{
    string Puk { get; set; }
}
