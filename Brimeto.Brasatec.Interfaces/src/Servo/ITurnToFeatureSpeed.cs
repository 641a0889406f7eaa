namespace Brimeto.Brasatec.Interfaces.Servo
{
    /// <summary>
    /// Servo speed of a turn-to, in radians per second.
    /// </summary>
    public interface ITurnToFeatureSpeed : ITurnToFeature
    {
        double Speed { get; set; }
    }
}
