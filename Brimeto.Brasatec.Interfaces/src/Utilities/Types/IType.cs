/*
 * Contract for anything that exposes a read-only Name.
 */
namespace Brimeto.Brasatec.Interfaces.Utilities.Types
{
    public interface IType
    {
        string Name { get; }
    }
}
