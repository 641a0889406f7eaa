/*
 * Uint sample-rate codes 1 to 4, where SampleRate96 is 4, not 96.
 */
namespace Brimeto.Sally.PcsTest
{
    public enum AadSampleRate : uint
    {
        SampleRate32 = 1,
        SampleRate48,
        SampleRate64,
        SampleRate96
    }
}
