namespace Brimeto.Brasatec.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// Dynamic range setting of the camera.
    /// </summary>
    public enum DynamicRange
    {
        Normal,
        High
    }
}
