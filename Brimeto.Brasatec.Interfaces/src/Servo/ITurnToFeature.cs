namespace Brimeto.Brasatec.Interfaces.Servo
{
    public interface ITurnToFeature
    {
        TurnToFeatureType Type { get; }
    }
}
