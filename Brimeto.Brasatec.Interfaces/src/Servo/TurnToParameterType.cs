namespace Brimeto.Brasatec.Interfaces.Servo
{
    /// <summary>
    /// What a turn-to parameter gives: both angles, or only one of them.
    /// </summary>
    public enum TurnToParameterType
    {
        Angle,
        HorizontalAngle,
        VerticalAngle
    }
}
