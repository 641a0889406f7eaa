namespace Brimeto.Brasatec.Interfaces.Vision.Property
{
    /// <summary>
    /// Model and id of the camera lens.
    /// </summary>
    public interface ICameraImagePropertyLens : ICameraProperty, IImageProperty
    {
        string LensModel { get; }
        string LensId { get; }
    }
}
