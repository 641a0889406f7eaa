/*
 * Carries a tectonic plate and an epoch fixed at construction, tagged ITRF. The epoch here is a
 * double, unlike EpochObservation's integer.
 */
namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
    using Brimeto.Brasatec.Interfaces.Gnss.Positioning;
    using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

    public class ITRFObservation : IITRFObservation
    {
        /// <summary>
        /// Takes the plate first, then the epoch.
        /// </summary>
        public ITRFObservation(TectonicPlate tectonicPlate, double epoch)
        {
            Epoch = epoch;
            TectonicPlate = tectonicPlate;
        }

        public ObservationType ObservationType
        {
            get { return ObservationType.ITRF; }
        }

        public TectonicPlate TectonicPlate { get; private set; }

        public double Epoch { get; private set; }
    }
}
