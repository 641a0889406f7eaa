/*
 * Uint source selector, with Debug as 1 and External as 2.
 */
namespace Brimeto.Sally.PcsTest
{
    public enum AadSource : uint
    {
        Debug = 1,
        External
    }
}
