/*
 * Carries horizontal, vertical and position dilution of precision, fixed at construction and
 * tagged DilutionOfPrecision.
 */
namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
    using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

    public class DilutionOfPrecisionObservation : IDilutionOfPrecisionObservation
    {
        public DilutionOfPrecisionObservation(double hdop, double vdop, double pdop)
        {
            HDOP = hdop;
            VDOP = vdop;
            PDOP = pdop;
        }
        
        /// <summary>
        /// Virtual so ExtendedDilutionOfPrecisionObservation can report its own type while reusing
        /// the three values stored here.
        /// </summary>
        public virtual ObservationType ObservationType
        {
            get { return ObservationType.DilutionOfPrecision; }
        }
        
        public double HDOP { get; private set; }

        public double VDOP { get; private set; }
        
        public double PDOP { get; private set; }
    }
}
