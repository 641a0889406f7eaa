namespace Brimeto.Brasatec.Interfaces.InstrumentAccuracies
{
    /// <summary>
    /// Defines the standard deviations for the total station measurements for a given InstrumentAccuracyProfile.
    /// </summary>
    public interface IInstrumentAccuracyTotalStation : IInstrumentAccuracy
    {
        /// <summary>
        /// Horizontal angle standard deviation in seconds.
        /// </summary>
        double HorizontalAngleAccuracy { get; }

        /// <summary>
        /// Vertical angle standard deviation in seconds.
        /// </summary>
        double VerticalAngleAccuracy { get; }

        /// <summary>
        /// EDM additive constant standard deviation in mm.
        /// </summary>
        double EDMAccuracyAdditionConstant { get; }

        /// <summary>
        /// EDM scale standard deviation in mm/km.
        /// </summary>
        double EDMAccuracyScaleFactor { get; }
    }
}
