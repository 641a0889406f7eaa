namespace Brimeto.Brasatec.Interfaces.Joystick
{
    public interface IJoystickTurn
    {
        JoystickTurnType Type { get; }
    }
}
