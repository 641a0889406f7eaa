/*
 * Uint output selector: Out1 to Out8 are 1 to 8, OutA and OutB are 9 and 10, and the two group
 * selectors are 11 and 12.
 */
namespace Brimeto.Sally.PcsTest
{
    public enum DacOutport : uint
    {
        Out1 = 1,
        Out2,
        Out3,
        Out4,
        Out5,
        Out6,
        Out7,
        Out8,
        OutA,
        OutB,
        All_1_8,
        All_A_B
    }
}
