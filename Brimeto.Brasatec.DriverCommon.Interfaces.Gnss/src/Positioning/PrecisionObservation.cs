/*
 * Carries horizontal and vertical precision, fixed at construction and tagged Precision.
 */
namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
    using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

    public class PrecisionObservation : IPrecisionObservation
    {
        public PrecisionObservation(double horizontalPrecision, double verticalPrecision)
        {
            VerticalPrecision = verticalPrecision;
            HorizontalPrecision = horizontalPrecision;
        }
        
        /// <summary>
        /// Virtual so GroundPrecisionObservation can reuse both values under its own type.
        /// </summary>
        public virtual ObservationType ObservationType
        {
            get { return ObservationType.Precision; }
        }
        
        public double VerticalPrecision { get; private set; }

        public double HorizontalPrecision { get; private set; }
    }
}
