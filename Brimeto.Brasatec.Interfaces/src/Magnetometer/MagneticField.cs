namespace Brimeto.Brasatec.Interfaces.Magnetometer
{
    /// <summary>
    /// One magnetometer reading: the field strength along the sensor's three axes.
    /// </summary>
    public class MagneticField
    {
        public MagneticField(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; private set; }

        public double Y { get; private set; }

        public double Z { get; private set; }
    }
}
