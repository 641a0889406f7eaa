/*
 * Plugs the R-Series types into the server driver base. The attribute names DriverMetadata as the
 * driver's information type, and the base calls the two overrides to get that information and a
 * sensor bound to this driver.
 */
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.Driver.ServerBase;

namespace Brimeto.Brasatec.Driver.RSeries
{
    [SensorDriver(typeof(DriverMetadata))]
    internal class RSeriesDriver : ServerDriverBase
    {
        private RSeriesDriver(IApplicationLicense license) : base(license)
        {
            // no code
        }

        protected override IDriverInformation CreateDriverInformation()
        {
            return new DriverMetadata();
        }

        protected override ISensor CreateSensorInternal()
        {
            // Passes this driver in, so the sensor's base can reach its owner.
            return new RSeriesSensor(this);
        }
    }
}
