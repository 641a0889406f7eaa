namespace Brimeto.Brasatec.Interfaces.Joystick
{
    public enum DirectionPreset
    {
        North,
        NorthEast,
        East,
        SouthEast,
        South,
        SouthWest,
        West,
        NorthWest
    }
}
