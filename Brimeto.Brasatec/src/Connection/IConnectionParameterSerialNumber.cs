/*
 * Parameter carrying a serial number string for the connection.
 */
namespace Brimeto.Brasatec.Connection;

public interface IConnectionParameterSerialNumber : IConnectionParameter
{
    string SerialNumber { get; set; }
}
