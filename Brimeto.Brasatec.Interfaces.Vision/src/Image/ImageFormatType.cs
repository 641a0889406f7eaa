namespace Brimeto.Brasatec.Interfaces.Vision.Image
{
    /// <summary>
    /// File format of an image.
    /// </summary>
    public enum ImageFormatType
    {
        Jpeg
    }
}
