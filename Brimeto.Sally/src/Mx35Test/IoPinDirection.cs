/*
 * Uint pin direction, with Input as 0 and Output as 1.
 */
namespace Brimeto.Sally.Mx35Test
{
    public enum IoPinDirection : uint
    {
        Input = 0,
        Output
    }
}
