/*
 * Log parameter with a writable point name, the settable side of ILogPointName.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    public interface ILogPointNameParameter : ILogParameter
    {
        string Name { get; set; }
    }
}
