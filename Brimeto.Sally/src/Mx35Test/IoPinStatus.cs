/*
 * Uint pin activity, with NotActive as 0 and Active as 1.
 */
namespace Brimeto.Sally.Mx35Test
{
    public enum IoPinStatus : uint
    {
        NotActive = 0,
        Active
    }
}
