/*
 * Log parameter that carries a writable point code string.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    public interface ILogPointCodeParameter : ILogParameter
    {
        string Code { get; set; }
    }
}
