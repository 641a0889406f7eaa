namespace Brimeto.Brasatec.Interfaces.Servo
{
    public interface ITurnToParameter
    {
        TurnToParameterType Type { get; }
    }
}
