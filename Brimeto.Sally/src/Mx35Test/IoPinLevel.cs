/*
 * Uint pin level, with Low as 0 and High as 1.
 */
namespace Brimeto.Sally.Mx35Test
{
    public enum IoPinLevel : uint
    {
        Low = 0,
        High
    }
}
