namespace Brimeto.Brasatec.Interfaces.Display
{
    /// <summary>
    /// A pixel position on the instrument display.
    /// </summary>
    public struct Point
    {
        public Point(int x, int y)
            : this()
        {
            X = x;
            Y = y;
        }

        public int X { get; private set; }

        public int Y { get; private set; }
    }
}
