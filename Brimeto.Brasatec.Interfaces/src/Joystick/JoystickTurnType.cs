namespace Brimeto.Brasatec.Interfaces.Joystick
{
    public enum JoystickTurnType
    {
        PresetDirection,
        VariableDirection
    }
}
