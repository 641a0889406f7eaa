/*
 * Registers the FOCUS 30 driver with the server base through the SensorDriver attribute, which
 * points at DriverMetadata; each sensor it creates is an F30Sensor bound to this driver.
 */
using Brimeto.Brasatec.Driver.ServerBase;

namespace Brimeto.Brasatec.Driver.Focus30
{
    [SensorDriver(typeof(DriverMetadata))]
    internal class F30Driver : ServerDriverBase
    {
        #region Lifecycle ...

        private F30Driver( IApplicationLicense license )
            : base( license )
		{
		}

        #endregion Lifecycle ...

        protected override IDriverInformation CreateDriverInformation()
        {
            return new DriverMetadata();
        }

        protected override ISensor CreateSensorInternal() { return new F30Sensor( this ); }
    }
}
