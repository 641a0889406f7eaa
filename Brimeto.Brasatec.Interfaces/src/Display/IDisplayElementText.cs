namespace Brimeto.Brasatec.Interfaces.Display
{
    public interface IDisplayElementText : IDisplayElement
    {
        string Text { get; set; }
    }
}
