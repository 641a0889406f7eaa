namespace Brimeto.Brasatec.Interfaces.Vision.Camera
{
    /// <summary>
    /// A feature of a camera; FeatureType names the typed interface it implements.
    /// </summary>
    public interface ICameraFeature
    {
        CameraFeatureType FeatureType { get; }
    }
}
