/*
 * Marks a sensor capability interface by the InterfaceType it reports.
 */
namespace Brimeto.Brasatec;

public interface IBrasatecInterface
{
    InterfaceType InterfaceType { get; }
}
