using System;
using System.Reflection;
using Brimeto.Brasatec;
using Brimeto.Brasatec.Connection;
using Brimeto.Tests.Shared;
using Xunit;

namespace Brimeto.Vision.Tests
{
    /// <summary>
    /// A second S series sensor, built with the tests' AdvancedLicense (which holds the advanced
    /// products, so panorama and scan starts pass the check), in a collection of its own. It is
    /// connected over the serial link: the stand-in refuses a second device on a link another one
    /// holds (PortBusy), and the shared sensor of "S series" holds USB; disconnected at the end.
    /// </summary>
    public sealed class AdvancedSSeriesFixture : IDisposable
    {
        public AdvancedSSeriesFixture()
        {
            Sensor = SSeriesFixture.Connect(LicensedDriver.Create(Assembly.Load("Brimeto.Brasatec.Driver.SSeries"), new AdvancedLicense()), ConnectionType.DeviceRS232);
        }

        public ISensor Sensor { get; private set; }

        public T Get<T>() where T : class, IBrasatecInterface
        {
            return Sensor.GetInterface<T>();
        }

        public void Dispose()
        {
            SSeriesFixture.Release(Sensor);
        }
    }

    [CollectionDefinition("S series advanced")]
    public sealed class AdvancedSSeriesCollection : ICollectionFixture<AdvancedSSeriesFixture>
    {
    }
}
