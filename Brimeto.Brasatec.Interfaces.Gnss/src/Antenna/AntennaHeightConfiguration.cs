namespace Brimeto.Brasatec.Interfaces.Gnss.Antenna
{
    /// <summary>
    /// The height is read as true or slant height according to MeasurementMethod; changing one
    /// without the other changes what the number means.
    /// </summary>
    public class AntennaHeightConfiguration
    {
        private double antennaHeight;
        private MeasurementMethod measurementMethod;

        /// <summary>
        /// Neither value is checked, so negative heights and any enum value are accepted as given.
        /// </summary>
        public AntennaHeightConfiguration(double antennaHeight,
                                          MeasurementMethod measurementMethod)
        {
            this.measurementMethod = measurementMethod;
            this.antennaHeight = antennaHeight;
        }

        /// <summary>
        /// Overall antenna height or slant height depending on the "Measurement Method".
        /// The name of the antenna height depends on the selected antenna height measurement method.
        /// </summary>
        public virtual double AntennaHeight
        {
            get { return this.antennaHeight; }
            set { this.antennaHeight = value; }
        }

        public virtual MeasurementMethod MeasurementMethod
        {
            get { return this.measurementMethod; }
            set { this.measurementMethod = value; }
        }
    }
}
