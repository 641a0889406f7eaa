/*
 * Carries a SolutionType value fixed at construction and tagged SolutionType, so a consumer can
 * identify it by type.
 */
namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
    using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

    public class SolutionTypeObservation : ISolutionTypeObservation
    {
        public SolutionTypeObservation(SolutionType solutionType)
        {
            SolutionType = solutionType;
        }
        
        public ObservationType ObservationType
        {
            get { return ObservationType.SolutionType; }
        }
        
        public SolutionType SolutionType { get; private set; }
    }
}
