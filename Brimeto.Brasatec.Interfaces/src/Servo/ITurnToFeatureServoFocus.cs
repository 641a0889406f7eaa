namespace Brimeto.Brasatec.Interfaces.Servo
{
    /// <summary>
    /// Slope distance, in meters, the telescope focuses to while turning.
    /// </summary>
    public interface ITurnToFeatureServoFocus : ITurnToFeature
    {
        double SlopeDistance { get; set; }
    }
}
