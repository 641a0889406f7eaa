namespace Brimeto.Brasatec.Interfaces.Vision.Video
{
    /// <summary>
    /// Video frame rates; the value is frames per second, as the instrument takes it.
    /// </summary>
    public enum FrameRate : byte
    {
        Slowest = 1,
        Slower = 2,
        Slow = 5,
        Medium = 10,
        Fast = 20,
        FPS20 = 20
    }
}
