namespace Brimeto.Brasatec.Interfaces.Vision.Property
{
    /// <summary>
    /// Aperture (f-number) of the image.
    /// </summary>
    public interface IImagePropertyAperture : IImageProperty
    {
        double FocalNumber { get; }
    }
}
