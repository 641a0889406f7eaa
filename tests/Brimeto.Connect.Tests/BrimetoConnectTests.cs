using System;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Brimeto.Brasatec;
using Brimeto.Brasatec.Components.Controls.Connection;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon.Interfaces.Servo;
using Brimeto.Brasatec.Interfaces.Servo;
using Brimeto.Brasatec.Interfaces.Tilt;
using Brimeto.Brasatec.Interfaces.TotalStation.Observations;
using Brimeto.Brasatec.Interfaces.TotalStation.Targets;
using Brimeto.Tests.Shared;
using BrimetoConnect2;
using Xunit;
using OperationCanceledException = Brimeto.Brasatec.OperationCanceledException;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Brimeto.Connect.Tests
{
    /// <summary>
    /// BrimetoConnect (027) with a Model5600 sensor (013) against the EvreMex stand-in. Its own
    /// LoadDriverAndCreateSensor stays behind the licence check, so the tests create the driver as
    /// DriverManagerBase.CreateDriver does after its check (LicensedDriver) and hand the sensor to
    /// BrimetoConnect through its private field: it has no other way in.
    /// </summary>
    internal static class Host
    {
        public const string DriverAssembly = "Brimeto.Brasatec.Driver.Model5600";

        public static ISensor CreateSensor() => LicensedDriver.Create(Assembly.Load(DriverAssembly)).CreateSensor();

        public static BrimetoConnect With(ISensor sensor)
        {
            var connect = new BrimetoConnect();
            Field("sensor").SetValue(connect, sensor);
            return connect;
        }

        public static FieldInfo Field(string name) => typeof(BrimetoConnect).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);

        // WinForms wants an STA thread; a dialog that never closes fails the test instead of hanging it.
        public static void Sta(Action action)
        {
            Exception error = null;
            var thread = new Thread(() => { try { action(); } catch (Exception e) { error = e; } }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(30)), "the dialog did not close");
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }
    }

    /// <summary>A BrimetoConnect whose Model5600 sensor is connected over Serial once for the class.</summary>
    public sealed class ConnectedFixture : IDisposable
    {
        public readonly ISensor Sensor = Host.CreateSensor();
        public readonly BrimetoConnect Connect;

        public ConnectedFixture()
        {
            Sensor.Connect(LicensedDriver.Settings(Sensor, ConnectionType.Serial));
            Connect = Host.With(Sensor);
        }

        public void Dispose()
        {
            Connect.Disconnect();
            Sensor.Dispose();
        }
    }

    public class BrimetoConnectTests
    {
        [Fact]
        public void TestAddsOneAndLoadingTheDriverIsRefusedWithoutALicence()
        {
            var connect = new BrimetoConnect();
            Assert.Equal(42, connect.Test(41));

            // The real path: DriverManager with the application id "YOUR-ISV-APPLICATION-ID".
            string path = Assembly.Load(Host.DriverAssembly).Location;
            Assert.Throws<LicenseException>(() => connect.LoadDriverAndCreateSensor(path));
            Assert.Null(Host.Field("sensor").GetValue(connect));
        }

        [Fact]
        public void WithoutASensorTheMethodsReturnTheirDefaults()
        {
            var connect = new BrimetoConnect();
            connect.Measure(out double ha, out double va);
            Assert.Equal(new[] { -1.0, -1.0 }, new[] { ha, va });
            connect.Measure(out ha, out va, out double sd);
            Assert.Equal(new[] { -1.0, -1.0, -1.0 }, new[] { ha, va, sd });
            Assert.Equal(-1, connect.GetBatteryLevel());
            Assert.Equal(string.Empty, connect.GetInstrumentName());
            Assert.False(connect.IsConnected());
            // The setters and Disconnect return quietly.
            connect.SetLaser(true);
            connect.SetTargetType((int)TargetType.DirectReflex);
            connect.SetTiltCompensation(false);
            connect.Disconnect();
        }

        [Fact]
        public void CreateConnectionSettingsBuildsTheSettingsOfEachType()
        {
            using (ISensor sensor = Host.CreateSensor())
            {
                var connect = Host.With(sensor);
                ConnectionSettings Created() => (ConnectionSettings)Host.Field("connectionSettings").GetValue(connect);

                connect.CreateConnectionSettings((int)ConnectionType.DirectConnect, 5);
                Assert.Equal(ConnectionType.DirectConnect, Created().ConnectionType);
                Assert.Empty(Created().ConnectionParameters);

                connect.CreateConnectionSettings((int)ConnectionType.Bluetooth, 5);
                Assert.Equal(ConnectionType.Bluetooth, Created().ConnectionType);
                Assert.Equal(5, Assert.IsAssignableFrom<IConnectionParameterBluetoothSettings>(Created().ConnectionParameters.Single()).Port);

                connect.CreateConnectionSettings((int)ConnectionType.WirelessSocketClient, 5);
                Assert.Equal(ConnectionType.WirelessSocketClient, Created().ConnectionType);
                Assert.IsAssignableFrom<IConnectionParameterBluetoothSocketSettings>(Created().ConnectionParameters.Single());
            }
        }

        [Fact]
        public void CancelMeasureStopsARunningMeasurementOnly()
        {
            // On its own connection (Radio; the connected class holds Serial): the stand-in still
            // reports the cancelled measurement's result later, which must reach no other test.
            using (ISensor sensor = Host.CreateSensor())
            {
                sensor.Connect(LicensedDriver.Settings(sensor, ConnectionType.Radio));
                try
                {
                    var connect = Host.With(sensor);
                    var measurement = sensor.GetInterface<IBrasatecMeasurement>();
                    IAsyncResult result = null;
                    var done = new ManualResetEventSlim();

                    // One EDM shot takes 200 ms: cancel midway. The wrapper clears the cancel flag
                    // just after the state turns Starting, so a cancel at once could be lost.
                    connect.BeginMeasure(ar => { result = ar; done.Set(); }, true);
                    Assert.True(SpinWait.SpinUntil(() => measurement.MeasurementState == MeasurementState.Starting, 2000));
                    Thread.Sleep(100);
                    connect.CancelMeasure();

                    Assert.True(done.Wait(5000), "BeginMeasure did not call back");
                    Assert.Throws<OperationCanceledException>(() => connect.EndMeasure(result, out _, out _, out _));

                    // The cancel ends with the measurement: the next turn is not cancelled by it.
                    sensor.GetInterface<IBrasatecServo>().TurnTo(new TurnToParameterAngle(1.0, 1.5));
                }
                finally
                {
                    sensor.Disconnect();
                }
            }
        }

        // Runs Connect on an STA thread; when its dialog is up, act chooses and closes it.
        private static void ConnectThroughDialog(BrimetoConnect connect, Action<ConnectionSettingsDialog> act)
        {
            Host.Sta(() =>
            {
                EventHandler idle = null;
                idle = (s, e) =>
                {
                    var dialog = Application.OpenForms.OfType<ConnectionSettingsDialog>().FirstOrDefault(d => d.Visible);
                    if (dialog == null) return;
                    Application.Idle -= idle;
                    act(dialog);
                };
                Application.Idle += idle;
                try { connect.Connect(); }
                finally { Application.Idle -= idle; }
            });
        }

        [Fact]
        public void ConnectUsesTheTypeChosenInTheDialogCancelLeavesItUnconnectedAndDisconnectEndsIt()
        {
            using (ISensor sensor = Host.CreateSensor())
            {
                var connect = Host.With(sensor);
                try
                {
                    ConnectThroughDialog(connect, d => ((Button)d.CancelButton).PerformClick());
                    Assert.False(connect.IsConnected());
                    Assert.Equal(ConnectionState.Disconnected, sensor.ConnectionState);

                    // Radio is the second type listed: the dialog preselects Serial.
                    ConnectThroughDialog(connect, d =>
                    {
                        ((ComboBox)d.Controls.Find("comboBoxConnectionType", true).Single()).SelectedItem = ConnectionType.Radio;
                        ((Button)d.AcceptButton).PerformClick();
                    });
                    Assert.True(connect.IsConnected());
                    Assert.Equal(ConnectionType.Radio, sensor.ConnectionSettings.ConnectionType);

                    connect.Disconnect();
                    Assert.False(connect.IsConnected());
                    Assert.Equal(ConnectionState.Disconnected, sensor.ConnectionState);
                }
                finally
                {
                    if (sensor.ConnectionState == ConnectionState.Connected) sensor.Disconnect();
                }
            }
        }
    }

    /// <summary>
    /// The calls on the connected sensor. The stand-in's scene has a prism at (18, 24, 0.5) m from
    /// the trunnion axis.
    /// </summary>
    public class BrimetoConnectConnectedTests : IClassFixture<ConnectedFixture>
    {
        private const double Precision = 1e-9;
        private static readonly double PrismDistance = Math.Sqrt(18 * 18 + 24 * 24 + 0.5 * 0.5);
        private static readonly double PrismHz = Math.Atan2(18, 24);
        private static readonly double PrismV = Math.Acos(0.5 / PrismDistance);
        private readonly ISensor _sensor;
        private readonly BrimetoConnect _connect;

        public BrimetoConnectConnectedTests(ConnectedFixture fixture)
        {
            _sensor = fixture.Sensor;
            _connect = fixture.Connect;
        }

        private IBrasatecTargets Targets => _sensor.GetInterface<IBrasatecTargets>();

        // Sets the sensor's target and turns the instrument with its servo.
        private void Aim(TargetType target, double hz, double v)
        {
            Targets.SetTarget(Targets.CreateTarget(target));
            _sensor.GetInterface<IBrasatecServo>().TurnTo(new TurnToParameterAngle(hz, v));
        }

        private void AimAtPrism() => Aim(TargetType.PrismSimple, PrismHz, PrismV);

        private void EndMeasure(bool distance, out double ha, out double va, out double sd)
        {
            IAsyncResult result = null;
            var done = new ManualResetEventSlim();
            _connect.BeginMeasure(ar => { result = ar; done.Set(); }, distance);
            Assert.True(done.Wait(5000), "BeginMeasure did not call back");
            _connect.EndMeasure(result, out ha, out va, out sd);
        }

        [Fact]
        public void MeasureReturnsTheAnglesTurnedToAndWithDistanceTheSlopeDistance()
        {
            Aim(TargetType.DirectReflex, 1.1, 1.4);
            _connect.Measure(out double ha, out double va);
            Assert.Equal(1.1, ha, Precision);
            Assert.Equal(1.4, va, Precision);

            AimAtPrism();
            _connect.Measure(out ha, out va, out double sd);
            Assert.Equal(PrismHz, ha, Precision);
            Assert.Equal(PrismV, va, Precision);
            Assert.Equal(PrismDistance, sd, Precision);
        }

        [Fact]
        public void BeginMeasureAndEndMeasureWithAndWithoutDistance()
        {
            Aim(TargetType.DirectReflex, 2.2, 1.3);
            EndMeasure(false, out double ha, out double va, out double sd);
            Assert.Equal(new[] { 2.2, 1.3, -1 }, new[] { ha, va, sd }, new Close());

            AimAtPrism();
            EndMeasure(true, out ha, out va, out sd);
            Assert.Equal(new[] { PrismHz, PrismV, PrismDistance }, new[] { ha, va, sd }, new Close());
        }

        [Fact]
        public void SetLaserSwitchesToADirectReflexTargetAndTurnsItsLaserOnAndOff()
        {
            Targets.SetTarget(Targets.CreateTarget(TargetType.PrismSimple));

            _connect.SetLaser(true);
            Assert.True(Assert.IsAssignableFrom<IDirectReflexTarget>(Targets.GetTarget()).UseLaserPointer);

            _connect.SetLaser(false);
            Assert.False(Assert.IsAssignableFrom<IDirectReflexTarget>(Targets.GetTarget()).UseLaserPointer);
        }

        [Fact]
        public void SetTargetTypeSetsTheSensorsTarget()
        {
            foreach (TargetType type in new[] { TargetType.DirectReflex, TargetType.PrismSimple })
            {
                _connect.SetTargetType((int)type);
                Assert.Equal(type, Targets.GetTarget().TargetType);
            }
        }

        [Fact]
        public void SetTiltCompensationSwitchesTheCompensator()
        {
            var compensator = _sensor.GetInterface<IBrasatecTiltCompensator>();
            _connect.SetTiltCompensation(false);
            Assert.False(compensator.IsCompensatorEnabled);
            _connect.SetTiltCompensation(true);
            Assert.True(compensator.IsCompensatorEnabled);
        }

        [Fact]
        public void BatteryLevelAndInstrumentNameComeFromTheInstrument()
        {
            // The stand-in starts at 86 % and drains 1 % per five minutes connected.
            Assert.InRange(_connect.GetBatteryLevel(), 85, 86);

            // The stand-in's 5600: its name, model number, firmware, and serial (model + "0417").
            string nl = Environment.NewLine;
            Assert.Equal("Name: Simulated 5600" + nl + "Model: 5600" + nl + "Firmware: 2.10.5" + nl + "Serial Number: 56000417" + nl,
                _connect.GetInstrumentName());
        }

        private sealed class Close : System.Collections.Generic.IEqualityComparer<double>
        {
            public bool Equals(double x, double y) => Math.Abs(x - y) < Precision;
            public int GetHashCode(double d) => 0;
        }
    }
}
