/*
 * Carries a ReferenceSystem value fixed at construction and tagged ReferenceSystem, letting a
 * consumer identify it among observations by type.
 */
namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
    using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

    public class ReferenceSystemObservation : IReferenceSystemObservation
    {
        public ReferenceSystemObservation(ReferenceSystem referenceSystem)
        {
            ReferenceSystem = referenceSystem;
        }
        
        public ObservationType ObservationType
        {
            get { return ObservationType.ReferenceSystem; }
        }
        
        public ReferenceSystem ReferenceSystem { get; private set; }
    }
}
