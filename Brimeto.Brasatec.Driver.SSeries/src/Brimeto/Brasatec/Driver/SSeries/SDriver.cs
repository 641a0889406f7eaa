/*
 * Ties the sensor driver to its metadata: the attribute names DriverMetadata as the information
 * type, and the overrides give the base class a DriverMetadata and an SSensor bound to this
 * driver.
 */
using Brimeto.Brasatec.Driver.ServerBase;

namespace Brimeto.Brasatec.Driver.SSeries
{
	using Brimeto.Brasatec.Driver.ServerBase.Server;
	using Brimeto.Brasatec.DriverCommon;

	[SensorDriver(typeof(DriverMetadata))]
	class SDriver : ServerDriverBase
	{
		#region Constructors

		private SDriver(IApplicationLicense license) : base(license)
		{
		}

		#endregion


		#region Protected Methods

		protected override IDriverInformation CreateDriverInformation()
		{
			return new DriverMetadata();
		}

		protected override ISensor CreateSensorInternal()
		{
			return new SSensor(this);
		}

		#endregion
	}
}
