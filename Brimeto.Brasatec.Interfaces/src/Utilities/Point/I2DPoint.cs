namespace Brimeto.Brasatec.Interfaces.Utilities.Point
{
    public interface I2DPoint
    {
        double X { get; }

        double Y { get; }
    }
}
