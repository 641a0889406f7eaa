/*
 * Adds time and geometric dilution to the three base values. It reports
 * ExtendedDilutionOfPrecision, so consumers that switch on the type see it as the extended kind.
 */
namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
    using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

    public class ExtendedDilutionOfPrecisionObservation : DilutionOfPrecisionObservation, IExtendedDilutionOfPrecisionObservation
    {
        /// <summary>
        /// Argument order is hdop, vdop, pdop, gdop, tdop; the first three go to the base
        /// constructor.
        /// </summary>
        public ExtendedDilutionOfPrecisionObservation(double hdop, double vdop, double pdop, double gdop, double tdop)
            : base(hdop, vdop, pdop)
        {
            TDOP = tdop;
            GDOP = gdop;
        }

        public override ObservationType ObservationType
        {
            get { return ObservationType.ExtendedDilutionOfPrecision; }
        }

        public double TDOP { get; private set; }

        public double GDOP { get; private set; }
    }
}
