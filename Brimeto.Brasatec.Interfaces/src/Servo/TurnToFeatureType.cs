namespace Brimeto.Brasatec.Interfaces.Servo
{
    /// <summary>
    /// Optional additions to a turn-to: a servo speed, or focusing to a slope distance.
    /// </summary>
    public enum TurnToFeatureType
    {
        Speed,
        ServoFocus
    }
}
