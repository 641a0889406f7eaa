/*
 * Uint size codes 0 to 7, each one less than the number in its name, so SampleSize4 is 3.
 */
namespace Brimeto.Sally.PcsTest
{
    public enum MadSampleSize : uint
    {
        SampleSize1 = 0,
        SampleSize2,
        SampleSize3,
        SampleSize4,
        SampleSize5,
        SampleSize6,
        SampleSize7,
        SampleSize8
    }
}
