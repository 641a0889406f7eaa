/*
 * Carries an HDSolutionType value fixed at construction and tagged HDSolutionType, so a consumer
 * can pick it out of a set of observations.
 */
namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
    using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

    public class HDSolutionTypeObservation : IHDSolutionTypeObservation
    {
        public HDSolutionTypeObservation(HDSolutionType hdSolutionType)
        {
            HDSolutionType = hdSolutionType;
        }
        
        public ObservationType ObservationType
        {
            get { return ObservationType.HDSolutionType; }
        }
        
        public HDSolutionType HDSolutionType { get; private set; }
    }
}
