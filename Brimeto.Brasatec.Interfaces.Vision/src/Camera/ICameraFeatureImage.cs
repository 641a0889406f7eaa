namespace Brimeto.Brasatec.Interfaces.Vision.Camera
{
    /// <summary>
    /// Image camera feature.
    /// </summary>
    public interface ICameraFeatureImage : ICameraFeature
    {
    }
}
