using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec;
using Brimeto.Brasatec.DriverCommon.Interfaces.Scanner;
using Brimeto.Brasatec.Interfaces.Scanner;
using Brimeto.Brasatec.Interfaces.Scanner.Points;
using Brimeto.Brasatec.Interfaces.Utilities.Point;
using Brimeto.Brasatec.Interfaces.Utilities.Types;
using Xunit;

namespace Brimeto.Vision.Tests
{
    /// <summary>
    /// The scanner interfaces (007) through their 020 bases: through 016's real scanner where it
    /// uses them (angular resolution, estimate, parameters), else through tiny subclasses.
    /// </summary>
    [Collection("S series")]
    public class ScannerBaseTests
    {
        private readonly IBrasatecScanner _scanner;

        public ScannerBaseTests(SSeriesFixture fixture)
        {
            _scanner = fixture.Get<IBrasatecScanner>();
        }

        private sealed class Spatial : ResolutionSpatial
        {
            public Spatial(double min, double max) : base(min, max)
            {
            }
        }

        private sealed class TimeBased : ResolutionTimeBased
        {
            public TimeBased(TimeSpan min, TimeSpan max) : base(min, max)
            {
            }
        }

        private sealed class Scanner : BrasatecScannerBase
        {
            public Scanner() : base(null)
            {
            }

            public IScanEstimate Latest
            {
                get { return LatestScanEstimate; }
            }

            public void Set(ScanState state)
            {
                ScanningState = state;
            }

            public override void StartScan(IScanParameter scanParameter) { Set(ScanState.Running); }
            public override void StopScan() { Set(ScanState.Idle); }
            public override void SuspendScan() { Set(ScanState.Suspended); }
            public override void ResumeScan() { Set(ScanState.Running); }
            public override IScanParameter CreateScanParameter() { return null; }
        }

        [Fact]
        public void ResolutionsKeepTheirLimitsAndTypes()
        {
            // Angular, as 016 creates it: from 0.001 to 0.01 rad in each axis, starting at the maximum.
            var angular = (IResolutionAngular)_scanner.CreateScanParameter().CreateScanResolution(ResolutionType.Angular);
            Assert.Equal(new SphericalAngles(0.01, 0.01), angular.IntervalInRadian);
            angular.IntervalInRadian = new SphericalAngles(0.005, 0.002);
            Assert.Equal(0.002, angular.IntervalInRadian.VerticalAngle);
            Assert.Throws<ArgumentOutOfRangeException>(() => angular.IntervalInRadian = new SphericalAngles(0.005, 0.02));
            Assert.Throws<ArgumentOutOfRangeException>(() => angular.IntervalInRadian = new SphericalAngles(0.0005, 0.0005));
            Assert.Equal(ResolutionTypes.Angular, ((ResolutionAngular)angular).ScanResolutionType);

            var spatial = new Spatial(0.001, 0.5) { IntervalInMeter = 0.5 };
            Assert.Throws<ArgumentOutOfRangeException>(() => spatial.IntervalInMeter = 0.6);
            Assert.Throws<ArgumentOutOfRangeException>(() => spatial.IntervalInMeter = 0.0001);
            Assert.Equal(ResolutionType.Spatial, spatial.ResolutionType);
            Assert.True(spatial.Equals(new Spatial(0, 1) { IntervalInMeter = 0.5 }));

            var time = new TimeBased(TimeSpan.FromSeconds(1), TimeSpan.FromMinutes(5)) { TimeLimit = TimeSpan.FromMinutes(5) };
            Assert.Throws<ArgumentOutOfRangeException>(() => time.TimeLimit = TimeSpan.FromMinutes(6));
            Assert.Throws<ArgumentOutOfRangeException>(() => time.TimeLimit = TimeSpan.Zero);
            Assert.Equal(ResolutionTypes.TimeBased, time.ScanResolutionType);
            Assert.False(time.Equals(spatial));

            // The S series scans at angular resolutions only: no presets, no spatial or time based.
            IScanParameter parameter = _scanner.CreateScanParameter();
            Assert.Equal(new[] { ResolutionType.Angular }, parameter.ListAllScanResolutionTypes().ToArray());
            foreach (ResolutionType type in new[] { ResolutionType.PresetAngles, ResolutionType.PresetSpatials, ResolutionType.Spatial, ResolutionType.TimeBased })
            {
                Assert.Throws<ArgumentException>(() => parameter.CreateScanResolution(type));
            }

            Assert.Throws<ArgumentException>(() => parameter.Resolution = spatial);
            Assert.Equal(ResolutionTypes.PresetAngles, new ResolutionTypes("Pre-defined angular resolution"));
        }

        [Fact]
        public void ScanEstimateGivesPointsAndTimeOfTheFrame()
        {
            // 21 x 6 points at 10 ms each in the stand-in.
            IScanParameter parameter = ScannerTests.Parameter(_scanner, 1.0, 1.2, 1.2, 1.25, 0.01, 0.01);
            IScanEstimate estimate = parameter.EndEstimateScan(parameter.BeginEstimateScan(null, null));
            Assert.Equal(21 * 6, estimate.PointsNumberPredicted);
            Assert.Equal(0, estimate.PointsNumberScanned);
            Assert.Equal(TimeSpan.FromSeconds(2), estimate.TimeEstimate.PredictedDuration);

        }

        [Fact]
        public void ScanParametersTakeOnlyWhatTheScannerLists()
        {
            IScanParameter parameter = _scanner.CreateScanParameter();
            parameter.Frame = parameter.CreateScanFrame(FrameType.Polygonal);
            Assert.Equal(FrameType.Polygonal, parameter.Frame.FrameType);
            Assert.Throws<ArgumentException>(() => parameter.CreateScanFrame(FrameType.Full));
            Assert.Throws<ArgumentNullException>(() => parameter.Frame = null);
            Assert.Throws<ArgumentNullException>(() => parameter.Resolution = null);

            Assert.Throws<ArgumentException>(() => parameter.PointFormatType = PointFormatType.CartesianCoordinatesAndLuminance);
            Assert.Equal(PointFormatType.CartesianCoordinates, parameter.PointFormatType);
            Assert.Empty(parameter.ListSupportedScanManageTypes());
            Assert.Throws<ArgumentException>(() => parameter.CreateScanManager(ScanManageType.InternalStorage));
            Assert.False(parameter.SaveParameter());
        }

        [Fact]
        public void ScanStateChangesAndEventsFollowTheState()
        {
            var scanner = new Scanner();
            var states = new List<ScanState>();
            var data = new List<ScanDataEventArgs>();
            var progress = new List<ScanProgressEventArgs>();
            var complete = new List<ScanCompleteEventArgs>();
            scanner.ScanStateChanged += (s, e) => states.Add(e.State);
            scanner.ScanData += (s, e) => data.Add(e);
            scanner.ScanProgress += (s, e) => progress.Add(e);
            scanner.ScanComplete += (s, e) => complete.Add(e);
            var points = new I3DPoint[] { new Cartesian3DPointAndLuminance(1, 2, 3, 4) };
            var estimate = new ScanEstimate(TimeSpan.FromSeconds(5), 100);

            // Idle: points and progress are dropped.
            scanner.FireScanDataEvent(points, PointFormatType.CartesianCoordinatesAndLuminance);
            scanner.FireScanStatusUpdateEvent(estimate, 0.1);
            Assert.Empty(data);
            Assert.Empty(progress);
            Assert.Null(scanner.Latest);

            scanner.EndStartScan(scanner.BeginStartScan(null, null));
            scanner.Set(ScanState.Running);
            scanner.FireScanDataEvent(points, PointFormatType.CartesianCoordinatesAndLuminance);
            scanner.FireScanStatusUpdateEvent(estimate, 0.5);
            scanner.SuspendScan();
            scanner.ResumeScan();
            scanner.StopScan();
            scanner.FireScanCompleteEvent(true, null);

            Assert.Equal(new[] { ScanState.Running, ScanState.Suspended, ScanState.Running, ScanState.Idle }, states.ToArray());
            Assert.Equal(points, data.Single().PointSet.ToArray());
            Assert.Equal(0.5, progress.Single().PercentageDone);
            Assert.Same(estimate, scanner.Latest);
            Assert.True(complete.Single().Success);
            Assert.Equal(InterfaceTypeScanner.Scanner, scanner.InterfaceType);
        }
    }
}
