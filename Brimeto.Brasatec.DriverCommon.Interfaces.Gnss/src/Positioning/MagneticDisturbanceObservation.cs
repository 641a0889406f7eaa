/*
 * Carries direction and strength values for magnetic disturbance, both fixed at construction and
 * tagged MagneticDisturbance.
 */
namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
    using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

    public class MagneticDisturbanceObservation : IMagneticDisturbanceObservation
    {
        /// <summary>
        /// Takes direction first and strength second; the assignment order inside does not matter.
        /// </summary>
        public MagneticDisturbanceObservation(double magneticDirectionDisturbance, double magneticStrengthDisturbance)
        {
            MagneticStrengthDisturbance = magneticStrengthDisturbance;
            MagneticDirectionDisturbance = magneticDirectionDisturbance;
        }

        public ObservationType ObservationType
        {
            get { return ObservationType.MagneticDisturbance; }
        }

        public double MagneticDirectionDisturbance { get; private set; }

        public double MagneticStrengthDisturbance { get; private set; }
    }
}
