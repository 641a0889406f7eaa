namespace Brimeto.Brasatec.Interfaces.Servo
{
    public enum TurnToState
    {
        Stopped,
        Running
    }
}
