/*
 * Parameter giving an untyped context object and a package name for an Android service connection.
 */
namespace Brimeto.Brasatec.Connection;

public interface IConnectionParameterAndroidServiceSettings : IConnectionParameter
{
    object Context { get; set; }

    string PackageName { get; set; }
}
