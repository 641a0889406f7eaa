namespace Brimeto.Brasatec.Interfaces.Vision.Image
{
    /// <summary>
    /// How the exposure of an image was set.
    /// </summary>
    public enum ExposureType
    {
        Automatic,
        Manual
    }
}
