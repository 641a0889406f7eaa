/*
 * Tags an imaging property with its ImagePropertyType instance.
 */
namespace Brimeto.Brasatec.Interfaces.Vision.Property
{
    public interface IImageProperty : IImagingProperty
    {
        ImagePropertyType ImagePropertyType { get; }
    }
}
