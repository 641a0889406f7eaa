namespace Brimeto.Brasatec.Interfaces.Vision.Camera
{
    /// <summary>
    /// Basic camera feature.
    /// </summary>
    public interface ICameraFeatureBasic : ICameraFeature
    {
    }
}
