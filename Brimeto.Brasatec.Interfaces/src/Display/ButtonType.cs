namespace Brimeto.Brasatec.Interfaces.Display
{
    public enum ButtonType
    {
        SwitchFace,
        F1,
        F3,
        Left,
        Right,
        TSButtonNone,
        TSButtonAutocenter,
        TSButtonMeasure,
        TSButtonTilt,
        TSButtonReset
    }
}
