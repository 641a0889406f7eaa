namespace Brimeto.Brasatec.Interfaces.Vision.Property
{
    /// <summary>
    /// Slope distance measured with the image.
    /// </summary>
    public interface IImagePropertySlopeDistance : IImageProperty
    {
        double SlopeDistance { get; }
    }
}
