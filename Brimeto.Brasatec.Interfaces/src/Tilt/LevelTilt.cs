namespace Brimeto.Brasatec.Interfaces.Tilt
{
    /// <summary>
    /// One tilt reading: the sensor state and the tilt along its two axes, in radians.
    /// </summary>
    public class LevelTilt
    {
        public LevelTilt(TiltState state, double longitudinal, double transversal)
        {
            State = state;
            Longitudinal = longitudinal;
            Transversal = transversal;
        }

        public TiltState State { get; private set; }

        public double Longitudinal { get; private set; }

        public double Transversal { get; private set; }
    }
}
