namespace Brimeto.Brasatec.Interfaces.Vision.Property
{
    /// <summary>
    /// Meta data of a video frame.
    /// </summary>
    public interface IVideoFrameMetaData : IImagingProperty
    {
    }
}
