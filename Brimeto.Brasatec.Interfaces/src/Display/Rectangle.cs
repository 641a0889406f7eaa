namespace Brimeto.Brasatec.Interfaces.Display
{
    /// <summary>
    /// A pixel area on the instrument display.
    /// </summary>
    public struct Rectangle
    {
        public Rectangle(int x, int y, int width, int height)
            : this()
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }

        public int X { get; private set; }

        public int Y { get; private set; }

        public int Width { get; private set; }

        public int Height { get; private set; }
    }
}
