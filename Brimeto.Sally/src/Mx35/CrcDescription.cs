/*
 * Uint CRC check outcomes: Correct is 1, Incorrect 2 and NotChecked 3.
 */
namespace Brimeto.Sally.Mx35
{
    public enum CrcDescription : uint
    {
        Correct = 1,
        Incorrect,
        NotChecked
    }
}
