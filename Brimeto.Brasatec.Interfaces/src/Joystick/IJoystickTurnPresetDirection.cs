namespace Brimeto.Brasatec.Interfaces.Joystick
{
    public interface IJoystickTurnPresetDirection : IJoystickTurn
    {
        DirectionPreset Preset { get; set; }

        double Speed { get; set; }

        double MaximumSpeed { get; }
    }
}
