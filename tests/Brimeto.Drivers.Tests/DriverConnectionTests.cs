using System;
using System.Linq;
using System.Reflection;
using Brimeto.Brasatec;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.Interfaces.SensorProperties;
using Brimeto.Tests.Shared;
using Xunit;
using OperationCanceledException = Brimeto.Brasatec.OperationCanceledException;

namespace Brimeto.Drivers.Tests
{
    /// <summary>
    /// Each driver against the EvreMex stand-in (stubs/EvreMexServer): sensor, connection types and
    /// their parameters, a connect over each type, and the connects the server refuses.
    /// </summary>
    public class DriverConnectionTests
    {
        internal static ISensor CreateSensor(string driver)
        {
            return LicensedDriver.Create(Assembly.Load("Brimeto.Brasatec.Driver." + driver)).CreateSensor();
        }

        [Theory]
        [InlineData("Model5600", "5600")]
        [InlineData("Focus30", "Focus 30")]
        [InlineData("RSeries", null)]
        [InlineData("SSeries", "S Series")]
        public void ConnectsOverEachConnectionTypeItListsAndDisconnects(string driver, string model)
        {
            using (ISensor sensor = CreateSensor(driver))
            {
                ConnectionType[] types = sensor.ListSupportedConnectionTypes().ToArray();
                Assert.NotEmpty(types);
                Assert.Equal(ConnectionState.Disconnected, sensor.ConnectionState);

                foreach (ConnectionType type in types)
                {
                    ConnectionSettings settings = LicensedDriver.Settings(sensor, type);
                    Assert.All(settings.ConnectionParameters.Select(p => p.Type), t => Assert.True(sensor.IsSupported(type, t)));

                    sensor.Connect(settings);
                    try
                    {
                        Assert.Equal(ConnectionState.Connected, sensor.ConnectionState);
                        Assert.Equal(type, sensor.ConnectionSettings.ConnectionType);
                        if (model != null)
                        {
                            Assert.Contains(model, sensor.GetInterface<IBrasatecSensorProperties>().GetProperty<ISensorNameProperty>().Value);
                        }
                    }
                    finally
                    {
                        sensor.Disconnect();
                    }

                    Assert.Equal(ConnectionState.Disconnected, sensor.ConnectionState);
                }

                Assert.Throws<ArgumentException>(() => sensor.CreateConnectionParameter(ConnectionParameterType.Puk));
            }
        }

        [Fact]
        public void SecondDeviceOnTheSameLinkIsRefusedWithConnectionException()
        {
            using (ISensor first = CreateSensor("SSeries"))
            using (ISensor second = CreateSensor("SSeries"))
            {
                ConnectionType type = first.ListSupportedConnectionTypes().First();
                first.Connect(LicensedDriver.Settings(first, type));
                try
                {
                    var refused = Assert.Throws<ConnectionException>(() => second.Connect(LicensedDriver.Settings(second, type)));
                    Assert.EndsWith("(1035)", refused.Message);
                    Assert.Equal(ConnectionState.Disconnected, second.ConnectionState);
                }
                finally
                {
                    first.Disconnect();
                }

                // Once the link is free the second device connects.
                second.Connect(LicensedDriver.Settings(second, type));
                second.Disconnect();
            }
        }

        [Fact]
        public void CancelConnectDuringTheConnectThrowsOperationCanceled()
        {
            using (ISensor sensor = CreateSensor("SSeries"))
            {
                ConnectionSettings settings = LicensedDriver.Settings(sensor, sensor.ListSupportedConnectionTypes().First());
                IAsyncResult pending = sensor.BeginConnect(settings, null);
                DateTime deadline = DateTime.UtcNow.AddSeconds(5);
                while (sensor.ConnectionState != ConnectionState.Connecting && !pending.IsCompleted && DateTime.UtcNow < deadline)
                {
                    System.Threading.Thread.Sleep(5);
                }

                sensor.CancelConnect();

                Assert.Throws<OperationCanceledException>(() => sensor.EndConnect(pending));
                Assert.Equal(ConnectionState.Disconnected, sensor.ConnectionState);

                // The cancelled connect left the link free.
                sensor.Connect(settings);
                sensor.Disconnect();
            }
        }
    }
}
