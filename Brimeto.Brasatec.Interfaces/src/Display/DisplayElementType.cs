namespace Brimeto.Brasatec.Interfaces.Display
{
    public class DisplayElementType
    {
        public static readonly DisplayElementType<IDisplayElementText> Text =
            new DisplayElementType<IDisplayElementText>("Text");

        public static readonly DisplayElementType<IDisplayElementBitmap> Bitmap =
            new DisplayElementType<IDisplayElementBitmap>("Bitmap");

        private readonly string name;

        protected DisplayElementType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
