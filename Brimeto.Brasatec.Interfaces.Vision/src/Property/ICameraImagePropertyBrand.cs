/*
 * Camera and image property exposing a camera's brand as text.
 */
namespace Brimeto.Brasatec.Interfaces.Vision.Property
{
    public interface ICameraImagePropertyBrand : ICameraProperty, IImageProperty
    {
        string Brand { get; }
    }
}
