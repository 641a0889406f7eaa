namespace Brimeto.Brasatec.Interfaces.Vision.Property
{
    /// <summary>
    /// Common base of camera and image properties.
    /// </summary>
    public interface IImagingProperty
    {
    }
}
