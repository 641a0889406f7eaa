namespace Brimeto.Brasatec.Interfaces.Vision.Property
{
    /// <summary>
    /// Flip of the image.
    /// </summary>
    public interface IImagePropertyFlip : IImageProperty
    {
    }
}
