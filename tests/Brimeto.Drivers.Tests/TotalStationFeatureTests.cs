using System;
using System.Linq;
using System.Threading;
using Brimeto.Brasatec;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon.Interfaces.Servo;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Power;
using Brimeto.Brasatec.Interfaces.SensorProperties;
using Brimeto.Brasatec.Interfaces.Servo;
using Brimeto.Brasatec.Interfaces.Tilt;
using Brimeto.Brasatec.Interfaces.TotalStation;
using Brimeto.Brasatec.Interfaces.TotalStation.Observations;
using Brimeto.Brasatec.Interfaces.TotalStation.Search;
using Brimeto.Brasatec.Interfaces.TotalStation.TargetAiming;
using Brimeto.Brasatec.Interfaces.TotalStation.Targets;
using Brimeto.Tests.Shared;
using Xunit;
using OperationCanceledException = Brimeto.Brasatec.OperationCanceledException;
using TiltState = Brimeto.Brasatec.Interfaces.Tilt.TiltState;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Brimeto.Drivers.Tests
{
    /// <summary>An S series sensor (017) connected to the stand-in once for the test class.</summary>
    public sealed class SSeriesFixture : IDisposable
    {
        public readonly ISensor Sensor = TotalStationErrorTests.Connect("SSeries");

        public void Dispose()
        {
            Sensor.Disconnect();
            Sensor.Dispose();
        }
    }

    /// <summary>
    /// Total station features through the S series driver, 016 and the stand-in. The stand-in's
    /// scene: a prism at (18, 24, 0.5) m from the trunnion axis and a wall of radius 40 m.
    /// </summary>
    public class TotalStationFeatureTests : IClassFixture<SSeriesFixture>
    {
        private const double Precision = 1e-9;
        private static readonly double PrismHz = Math.Atan2(18, 24);
        private static readonly double PrismDistance = Math.Sqrt(18 * 18 + 24 * 24 + 0.5 * 0.5);
        private readonly ISensor _sensor;

        public TotalStationFeatureTests(SSeriesFixture fixture)
        {
            _sensor = fixture.Sensor;
        }

        private T Get<T>() where T : class, IBrasatecInterface => _sensor.GetInterface<T>();

        private void TurnTo(double hz, double v) => Get<IBrasatecServo>().TurnTo(new TurnToParameterAngle(hz, v));

        private SphericalAngles MeasureAngles() =>
            Get<IBrasatecMeasurement>().Measure(new MeasurementSettings(MeasurementType.SingleObservation)).GetObservation<IAngleObservation>().Angles;

        private IObservationContainer MeasureDistance() => Get<IBrasatecMeasurement>().Measure(new MeasurementSettings(MeasurementType.SingleObservationTarget));

        private void SetTarget(TargetType type, Action<ITarget> configure = null)
        {
            var targets = Get<IBrasatecTargets>();
            ITarget target = targets.CreateTarget(type);
            configure?.Invoke(target);
            targets.SetTarget(target);
        }

        [Fact]
        public void TurnToThenMeasureAnglesReturnsTheAnglesAndChangeFaceFlipsThem()
        {
            var face = Get<IBrasatecFace>();
            SetTarget(TargetType.DirectReflex);
            TurnTo(1.2, 1.5);

            SphericalAngles angles = MeasureAngles();
            Assert.Equal(1.2, angles.HorizontalAngle, Precision);
            Assert.Equal(1.5, angles.VerticalAngle, Precision);
            Assert.Equal(InstrumentFace.Face1, face.GetFace());

            face.ChangeFace();
            try
            {
                // The face follows the instrument's next report of its angles.
                Assert.True(SpinWait.SpinUntil(() => face.GetFace() == InstrumentFace.Face2, 2000));
                var measurement = Get<IBrasatecMeasurement>();
                SphericalAngles face2 = measurement.EndMeasure(measurement.BeginMeasure(new MeasurementSettings(MeasurementType.SingleObservation), null))
                    .GetObservation<IAngleObservation>().Angles;
                Assert.Equal(1.2 + Math.PI, face2.HorizontalAngle, Precision);
                Assert.Equal(2 * Math.PI - 1.5, face2.VerticalAngle, Precision);
            }
            finally
            {
                face.ChangeFace();
                SpinWait.SpinUntil(() => face.GetFace() == InstrumentFace.Face1, 2000);
            }
        }

        [Fact]
        public void DirectReflexTargetWithLaserPointerMeasuresTheWallAlongTheLineOfSight()
        {
            var targets = Get<IBrasatecTargets>();
            var target = (IDirectReflexTarget)targets.CreateTarget(TargetType.DirectReflex);
            target.UseLaserPointer = true;
            targets.SetTarget(target);
            TurnTo(2.0, 1.45);

            IObservationContainer result = MeasureDistance();

            Assert.Same(target, targets.GetTarget());
            Assert.True(((IDirectReflexTarget)targets.GetTarget()).UseLaserPointer);
            Assert.Equal(40.0 / Math.Sin(1.45), result.GetObservation<IDistanceObservation>().SlopeDistance, 6);
            Assert.Equal(2.0, result.GetObservation<IAngleObservation>().Angles.HorizontalAngle, Precision);
        }

        [Fact]
        public void EachListedTargetTypeIsCreatedSetAndReadBack()
        {
            var targets = Get<IBrasatecTargets>();
            foreach (TargetType type in targets.ListSupportedTargetTypes())
            {
                ITarget target = targets.CreateTarget(type);
                targets.SetTarget(target);
                Assert.Equal(type, targets.GetTarget().TargetType);
            }

            Assert.Throws<ArgumentException>(() => targets.CreateTarget(TargetType.PrismId));
            SetTarget(TargetType.Prism);
        }

        [Fact]
        public void SearchLocksOnThePrismAndMeasuresItsDistance()
        {
            SetTarget(TargetType.PrismAdvanced, t => ((IPrismAdvancedTarget)t).WorkingMode = WorkingMode.AutoLock);
            var search = Get<IBrasatecSearch>();
            TurnTo(PrismHz + 0.1, 1.5);

            var window = (ISearchParameterRelativeAngles)search.CreateParameter(SearchParameterType.RelativeAngles);
            window.HorizontalAngle = 0.3;
            window.VerticalAngle = 0.2;
            search.Search(window);
            IObservationContainer result = MeasureDistance();

            Assert.Equal(PrismDistance, result.GetObservation<IDistanceObservation>().SlopeDistance, 6);
            Assert.Equal(PrismHz, result.GetObservation<IAngleObservation>().Angles.HorizontalAngle, 6);
            Assert.Equal(TargetState.Locked, ((IPrismAdvancedTarget)Get<IBrasatecTargets>().GetTarget()).State);

            // A window that does not reach the prism finds nothing.
            TurnTo(PrismHz + 1.0, 1.5);
            window.HorizontalAngle = 0.2;
            Assert.Throws<NoTargetException>(() => search.Search(window));

            // A target that is not an autolock prism cannot search.
            SetTarget(TargetType.Prism);
            Assert.Throws<WorkingModeException>(() => search.Search(window));
        }

        [Fact]
        public void MultiTargetSearchReportsThePrismInItsSectorAndDownloadsItAgain()
        {
            var search = Get<IBrasatecMultiTargetSearch>();
            var found = new System.Collections.Generic.List<IObservationContainer>();
            int progress = 0;
            EventHandler<SearchObservationsEventArgs> onFound = (s, e) => found.Add(e.GetObservation());
            EventHandler<SearchProgressEventArgs> onProgress = (s, e) => progress = e.Percentage;
            search.NewSearchObservations += onFound;
            search.NewSearchProgress += onProgress;
            try
            {
                var sector = (ISearchParameterAbsoluteAngles)search.CreateParameter(SearchParameterType.AbsoulteAngles);
                sector.HorizontalStartAngle = PrismHz - 0.2;
                sector.HorizontalStopAngle = PrismHz + 0.2;
                search.Search(new ISearchParameter[] { sector });
                Assert.Equal(100, progress);
                Assert.Equal(PrismDistance, found.Single().GetObservation<IDistanceObservation>().SlopeDistance, 6);
                Assert.Equal(PrismHz, found.Single().GetObservation<IAngleObservation>().Angles.HorizontalAngle, 6);

                var download = (ISearchParameterMode)search.CreateParameter(SearchParameterType.Mode);
                download.Mode = SearchMode.ManualTargetSearch;
                search.Search(new ISearchParameter[] { download });
                Assert.Equal(2, found.Count);

                // A sector away from the prism finds nothing.
                found.Clear();
                sector.HorizontalStartAngle = PrismHz + 0.5;
                sector.HorizontalStopAngle = PrismHz + 1.5;
                search.Search(new ISearchParameter[] { sector });
                Assert.Empty(found);
                Assert.Equal(SearchState.Available, search.SearchState);
            }
            finally
            {
                search.NewSearchObservations -= onFound;
                search.NewSearchProgress -= onProgress;
            }
        }

        [Fact]
        public void TrackingStreamsDistancesToTheLockedPrism()
        {
            SetTarget(TargetType.PrismAdvanced, t => ((IPrismAdvancedTarget)t).WorkingMode = WorkingMode.AutoLock);
            TurnTo(PrismHz + 0.005, 1.55);
            var tracking = Get<IBrasatecTracking>();
            var received = new ManualResetEventSlim();
            double distance = double.NaN;
            EventHandler<TrackingObservationsEventArgs> handler = (s, e) =>
            {
                distance = e.GetMeasurement().GetObservation<IDistanceObservation>().SlopeDistance;
                received.Set();
            };
            tracking.NewTrackingObservations += handler;
            try
            {
                tracking.StartTracking();
                Assert.True(received.Wait(3000));
                Assert.Equal(TrackingState.Tracking, tracking.TrackingState);
                Assert.Equal(PrismDistance, distance, 6);
                Assert.Throws<OperationNotSupportedException>(() => MeasureDistance());
            }
            finally
            {
                tracking.NewTrackingObservations -= handler;
                tracking.StopTracking();
            }

            Assert.Equal(TrackingState.Stopped, tracking.TrackingState);
        }

        [Fact]
        public void CompensatorOffMakesTheTiltUnknownAndTheVerticalAngleCarryTheTilt()
        {
            var compensator = Get<IBrasatecTiltCompensator>();
            var tilt = Get<IBrasatecTilt>();
            SetTarget(TargetType.DirectReflex);
            TurnTo(0.0, 1.5);
            Assert.True(compensator.IsCompensatorEnabled);
            LevelTilt level = tilt.GetTilt();
            Assert.Equal(TiltState.Ready, level.State);
            IObservationContainer on = MeasureDistance();
            Assert.Equal(level.Longitudinal, on.GetObservation<ITiltObservation>().Trunnion, Precision);

            compensator.DisableCompensator();
            try
            {
                Assert.False(compensator.IsCompensatorEnabled);
                Assert.Equal(TiltState.Unknown, tilt.GetTilt().State);
                IObservationContainer off = MeasureDistance();
                Assert.False(off.HasObservation<ITiltObservation>());
                // Looking north (Hz 0) the tilt along the line of sight is the longitudinal tilt.
                Assert.Equal(1.5 + level.Longitudinal, off.GetObservation<IAngleObservation>().Angles.VerticalAngle, Precision);
            }
            finally
            {
                compensator.EnableCompensator();
            }

            Assert.Equal(TiltState.Ready, tilt.GetTilt().State);
            Assert.False(tilt.IsSupported(TiltState.NotSupported));
        }

        [Fact]
        public void IdleAnglesReferenceCircleAndHorizontalOffsetFollowTheCircle()
        {
            var idle = Get<IBrasatecIdleAngles>();
            var offset = Get<IBrasatecHorizontalAngleAdjustment>();
            TurnTo(1.0, 1.4);
            Assert.Equal(1.0, idle.GetIdleAngles().HorizontalAngle, Precision);
            Assert.Equal(1.4, idle.GetIdleAngles().VerticalAngle, Precision);

            offset.SetHorizontalAngleOffset(0.25);
            try
            {
                Assert.Equal(0.25, offset.GetHorizontalAngleOffset(), Precision);
                Assert.Equal(1.25, idle.GetIdleAngles().HorizontalAngle, Precision);
            }
            finally
            {
                offset.SetHorizontalAngleOffset(0);
            }

            var received = new ManualResetEventSlim();
            EventHandler<IdleAnglesEventArgs> handler = (s, e) => received.Set();
            idle.IdleAnglesChanged += handler;
            idle.StartStreamingIdleAngles();
            try
            {
                Assert.True(received.Wait(3000));
            }
            finally
            {
                idle.StopStreamingIdleAngles();
                idle.IdleAnglesChanged -= handler;
            }
        }

        [Fact]
        public void PowerPropertiesAndAtmosphereComeFromTheInstrument()
        {
            var properties = Get<IBrasatecSensorProperties>();
            Assert.Contains("S Series", properties.GetProperty<ISensorNameProperty>().Value);
            Assert.Equal("7", properties.GetProperty<ISensorModelProperty>().Value);
            Assert.Equal("2.10.5", properties.GetProperty<ISensorFirmwareProperty>().Value);
            Assert.False(string.IsNullOrEmpty(properties.GetProperty<ISensorSerialNumberProperty>().Value));

            var battery = Get<IBrasatecPower>().GetPowerSources<IInternalBattery>().Single();
            Assert.InRange(battery.Level, 20, 100);
            Assert.Equal(BatteryState.Normal, battery.State);
            Assert.Same(battery, Get<IBrasatecPower>().CurrentPowerSource);

            Assert.Equal(1013.25, Get<IBrasatecPressure>().GetPressure(), Precision);
            var ppm = Get<IBrasatecPpmCorrectionParameter>();
            Assert.InRange(ppm.RefractiveIndex, 1.0, 1.001);
            Assert.InRange(ppm.CarrierWaveLength, 0.4, 1.0);
            Assert.False(_sensor.ListSupportedInterfaceTypes().Contains(Brimeto.Brasatec.Interfaces.InterfaceType.Temperature));
        }

        [Fact]
        public void ReticleServoFocusAndTargetAimingKeepWhatIsSet()
        {
            var reticle = Get<IBrasatecReticle>();
            reticle.SetReticleBrightness(3);
            Assert.Equal(3, reticle.GetReticleBrightness());

            Get<IBrasatecServoFocus>().SetFocusDistance(12.5);

            var aiming = Get<IBrasatecTargetAimingBeta>();
            var followTime = (ITargetAimingParameterLostTargetFollowTime)aiming.CreateParameter(TargetAimingParameterType.LostTargetFollowTime);
            followTime.LostTargetFollowTime = (followTime.LostTargetFollowTimeMinimum + followTime.LostTargetFollowTimeMaximum) / 2;
            aiming.SetTargetAimingParameter(followTime);
            var read = (ITargetAimingParameterLostTargetFollowTime)aiming.GetTargetAimingParameter(TargetAimingParameterType.LostTargetFollowTime);
            Assert.Equal(followTime.LostTargetFollowTime, read.LostTargetFollowTime, 3);
        }
    }

    /// <summary>Error paths, each on its own connection so that late reports cannot reach other tests.</summary>
    public class TotalStationErrorTests
    {
        internal static ISensor Connect(string driver)
        {
            ISensor sensor = DriverConnectionTests.CreateSensor(driver);
            sensor.Connect(LicensedDriver.Settings(sensor, sensor.ListSupportedConnectionTypes().First()));
            return sensor;
        }

        private static MeasurementSettings Unreachable(IBrasatecMeasurement measurement)
        {
            // 0.1 mm is more than the EDM reaches on a wall: it keeps measuring past the wait.
            var precision = (IMeasurementParameterDistancePrecision)measurement.CreateMeasurementParameter(MeasurementParameterType.DistancePrecision);
            precision.StandardDeviation = 0.0001;
            return new MeasurementSettings(MeasurementType.SingleObservationTarget, new[] { precision });
        }

        private static IBrasatecMeasurement DirectReflexMeasurement(ISensor sensor)
        {
            var targets = sensor.GetInterface<IBrasatecTargets>();
            targets.SetTarget(targets.CreateTarget(TargetType.DirectReflex));
            return sensor.GetInterface<IBrasatecMeasurement>();
        }

        [Fact]
        public void MeasurementThatDoesNotCompleteTimesOut()
        {
            using (ISensor sensor = Connect("Model5600"))
            {
                IBrasatecMeasurement measurement = DirectReflexMeasurement(sensor);
                try
                {
                    Assert.Throws<OperationTimeoutException>(() => measurement.Measure(Unreachable(measurement)));
                    Assert.Equal(MeasurementState.Ready, measurement.MeasurementState);
                }
                finally
                {
                    sensor.Disconnect();
                }
            }
        }

        [Fact]
        public void CancelMeasureStopsARunningMeasurement()
        {
            using (ISensor sensor = Connect("Focus30"))
            {
                IBrasatecMeasurement measurement = DirectReflexMeasurement(sensor);
                try
                {
                    IAsyncResult pending = measurement.BeginMeasure(Unreachable(measurement), null);
                    Thread.Sleep(500);
                    Assert.Equal(MeasurementState.Starting, measurement.MeasurementState);
                    measurement.CancelMeasure();

                    Assert.True(pending.AsyncWaitHandle.WaitOne(2000));
                    Assert.Throws<OperationCanceledException>(() => measurement.EndMeasure(pending));
                }
                finally
                {
                    sensor.Disconnect();
                }
            }
        }

        [Fact]
        public void FeaturesRefuseWhenNotConnectedAndUnsupportedTargetsAreRejected()
        {
            ISensor sensor = Connect("Focus30");
            var targets = sensor.GetInterface<IBrasatecTargets>();
            var measurement = sensor.GetInterface<IBrasatecMeasurement>();
            try
            {
                Assert.Throws<ArgumentException>(() => targets.CreateTarget(TargetType.DirectReflexHighPowerLaserPointer));
                Assert.Throws<ArgumentException>(() => targets.SetTarget(new ForeignTarget()));
            }
            finally
            {
                sensor.Disconnect();
                sensor.Dispose();
            }

            Assert.Throws<NotConnectedException>(() => measurement.Measure(new MeasurementSettings(MeasurementType.SingleObservation)));
            Assert.Throws<NotConnectedException>(() => sensor.GetInterface<IBrasatecServo>());
        }

        private sealed class ForeignTarget : ITarget
        {
            public TargetType TargetType => TargetType.PrismLongRange;
        }
    }
}
