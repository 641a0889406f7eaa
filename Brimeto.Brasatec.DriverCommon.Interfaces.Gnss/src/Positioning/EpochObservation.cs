/*
 * Carries an integer epoch fixed at construction, tagged Epoch.
 */
namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
    using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

    public class EpochObservation : IEpochObservation
    {
        public EpochObservation(int epoch)
        {
            Epoch = epoch;
        }
        public ObservationType ObservationType
        {
            get { return ObservationType.Epoch; }
        }
        public int Epoch { get; private set; }
    }
}
