/*
 * Carries a single RMS value fixed at construction and tagged Rms.
 */
namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
    using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

    public class RmsObservation : IRmsObservation
    {
        public RmsObservation(double rms)
        {
            Rms = rms;
        }
        
        public ObservationType ObservationType
        {
            get { return ObservationType.Rms; }
        }
        
        public double Rms { get; private set; }
    }
}
