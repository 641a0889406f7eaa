/*
 * Tags an imaging property with its CameraPropertyType instance.
 */
namespace Brimeto.Brasatec.Interfaces.Vision.Property
{
    public interface ICameraProperty : IImagingProperty
    {
        CameraPropertyType CameraPropertyType { get; }
    }
}
