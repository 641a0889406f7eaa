/*
 * Uint rate codes 0 to 7; each code is an index into the list, so SampleRate192 is 3.
 */
namespace Brimeto.Sally.PcsTest
{
    public enum MadSampleRate : uint
    {
        SampleRate64 = 0,
        SampleRate96,
        SampleRate128,
        SampleRate192,
        SampleRate256,
        SampleRate384,
        SampleRate512,
        SampleRate768
    }
}
