/*
 * Carries an RTKErrorStatus value fixed at construction and tagged RtkStatus, letting a consumer
 * pick it out among observations.
 */
namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
    using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

    public class RtkStatusObservation : IRtkStatusObservation
    {
        public RtkStatusObservation(RTKErrorStatus rtkErrorRTKErrorStatus)
        {
            RTKErrorStatus = rtkErrorRTKErrorStatus;
        }
        
        public ObservationType ObservationType
        {
            get { return ObservationType.RtkStatus; }
        }
        
        public RTKErrorStatus RTKErrorStatus { get; private set; }
    }
}
