using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using Brimeto.Brasatec;
using Brimeto.Brasatec.Connection;
using Brimeto.Tests.Shared;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Brimeto.Vision.Tests
{
    /// <summary>
    /// One S series sensor, built behind the licence check with the shared test licence (which
    /// holds no advanced product, so panorama and scan starts are refused), connected to the
    /// stand-in over USB and shared by the test classes; disconnected at the end.
    /// </summary>
    public sealed class SSeriesFixture : IDisposable
    {
        public SSeriesFixture()
        {
            Sensor = Connect(LicensedDriver.Create(Assembly.Load("Brimeto.Brasatec.Driver.SSeries")), ConnectionType.Device);
        }

        public ISensor Sensor { get; private set; }

        public T Get<T>() where T : class, IBrasatecInterface
        {
            return Sensor.GetInterface<T>();
        }

        internal static ISensor Connect(IDriver driver, ConnectionType type)
        {
            ISensor sensor = driver.CreateSensor();
            sensor.Connect(LicensedDriver.Settings(sensor, type));
            return sensor;
        }

        internal static void Release(ISensor sensor)
        {
            try
            {
                sensor.Disconnect();
            }
            finally
            {
                (sensor as IDisposable)?.Dispose();
            }
        }

        /// <summary>
        /// Waits up to timeoutMs for condition.
        /// </summary>
        public static bool WaitFor(Func<bool> condition, int timeoutMs)
        {
            DateTime end = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            while (!condition())
            {
                if (DateTime.UtcNow > end)
                {
                    return false;
                }

                Thread.Sleep(20);
            }

            return true;
        }

        public void Dispose()
        {
            Release(Sensor);
        }
    }

    [CollectionDefinition("S series")]
    public sealed class SSeriesCollection : ICollectionFixture<SSeriesFixture>
    {
    }
}
