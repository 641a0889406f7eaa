/*
 * Exposes the camera model string as both an image and a camera property.
 */
namespace Brimeto.Brasatec.Interfaces.Vision.Property
{
    public interface ICameraImagePropertyModel : IImageProperty, ICameraProperty
    {
        string Model { get; }
    }
}
