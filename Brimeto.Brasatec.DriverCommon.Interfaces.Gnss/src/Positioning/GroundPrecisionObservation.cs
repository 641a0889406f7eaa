/*
 * Reuses PrecisionObservation's horizontal and vertical values unchanged and only overrides the
 * type tag, reporting GroundPrecision instead of Precision.
 */
namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
    using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

    public class GroundPrecisionObservation : PrecisionObservation, IGroundPrecisionObservation
    {
        public GroundPrecisionObservation(double horizontalPrecision, double verticalPrecision) : base(horizontalPrecision, verticalPrecision)
        {
        }

        public override ObservationType ObservationType
        {
            get { return ObservationType.GroundPrecision; }
        }
    }
}
