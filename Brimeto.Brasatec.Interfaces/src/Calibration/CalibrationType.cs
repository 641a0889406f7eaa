/*
 * Defines named calibration kinds as shared static instances; None is a plain instance, while the
 * others use the generic subclass so each kind is tied to its container type.
 */
namespace Brimeto.Brasatec.Interfaces.Calibration
{
    public class CalibrationType
    {
        public static readonly CalibrationType None = new CalibrationType("None");

        public static readonly CalibrationType<TiltSensorCalibration> TiltSensorCalibration =
            new CalibrationType<TiltSensorCalibration>("TiltSensorCalibration");

        public static readonly CalibrationType<MagnetometerCalibration> MagnetometerCalibration =
            new CalibrationType<MagnetometerCalibration>("MagnetometerCalibration");

        public static readonly CalibrationType<MagnetometerAlignment> MagnetometerAlignment =
            new CalibrationType<MagnetometerAlignment>("MagnetometerAlignment");

        private readonly string name;

        /// <summary>
        /// Protected, so new kinds come only from subclasses; ToString returns this name.
        /// </summary>
        protected CalibrationType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
