/*
 * Uint direction choice, with Nearest as 0, Positive as 1 and Negative as 2.
 */
namespace Brimeto.Sally.Pcs
{
    public enum PositionDirection : uint
    {
        Nearest = 0,
        Positive,
        Negative
    }
}
