using Brimeto.Brasatec.Driver.ServerBase;
using Brimeto.Brasatec.DriverCommon;

namespace Brimeto.Brasatec.Driver.Model5600
{
    /// <summary>
    /// The driver for the driver library.
    /// </summary>
    [SensorDriver(typeof(DriverMetadata))]
    internal class Brimeto5600Driver : DriverBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Brimeto5600Driver"/> class.
        /// </summary>
        /// <param name="license">Applicaition license reference.</param>
        private Brimeto5600Driver(IApplicationLicense license)
            : base(license)
        { }

        /// <inheritdoc />
        public override ISensor CreateSensor()
        {
            // Each call builds a new sensor bound to this driver. Nothing is cached, so two calls
            // give two independent sensors.
            return new Brimeto5600Sensor(this);
        }

        /// <inheritdoc />
        protected override IDriverInformation CreateDriverInformation()
        {
            // Values are fixed apart from the version, which is read from this assembly on each
            // access.
            return new DriverMetadata();
        }

        /// <inheritdoc />
        protected override ISensor CreateSensorInternal()
        {
            return new Brimeto5600Sensor(this);
        }
    }
}
