namespace Brimeto.Brasatec.Interfaces.Display
{
    public interface IButtonListener
    {
        void OnButtonDown(ButtonType type);

        void OnButtonLongPressed(ButtonType type);

        void OnButtonUp(ButtonType type);
    }
}
