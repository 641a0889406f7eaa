namespace Brimeto.Brasatec.Interfaces.Display
{
    public interface IDisplayElement
    {
        DisplayElementType Type { get; }

        Rectangle Bounds { get; }

        Point Start { get; set; }
    }
}
