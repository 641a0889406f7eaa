namespace Brimeto.Brasatec.Interfaces.Vision.Video
{
    /// <summary>
    /// Encoding of a video stream.
    /// </summary>
    public enum Encoding
    {
        H264
    }
}
