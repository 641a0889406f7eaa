namespace Brimeto.Brasatec.Interfaces.Joystick
{
    public interface IJoystickTurnVariableDirection : IJoystickTurn
    {
        double HorizontalSpeed { get; set; }

        double VerticalSpeed { get; set; }

        double MaximumSpeed { get; }
    }
}
