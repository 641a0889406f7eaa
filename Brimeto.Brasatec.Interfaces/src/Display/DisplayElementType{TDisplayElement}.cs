namespace Brimeto.Brasatec.Interfaces.Display
{
    public class DisplayElementType<TDisplayElement> : DisplayElementType
        where TDisplayElement : IDisplayElement
    {
        public DisplayElementType(string name) : base(name)
        {
        }
    }
}
