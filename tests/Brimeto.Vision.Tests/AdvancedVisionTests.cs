using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Brimeto.Brasatec;
using Brimeto.Brasatec.DriverCommon.Interfaces.Utilities.Frame;
using Brimeto.Brasatec.Interfaces.Scanner;
using Brimeto.Brasatec.Interfaces.Utilities.Point;
using Brimeto.Brasatec.Interfaces.Utilities.Types;
using Brimeto.Brasatec.Interfaces.Vision;
using Brimeto.Brasatec.Interfaces.Vision.Camera;
using Brimeto.Brasatec.Interfaces.Vision.CaptureParameter;
using Brimeto.Brasatec.Interfaces.Vision.Image;
using Brimeto.Brasatec.Interfaces.Vision.Panorama;
using Xunit;

namespace Brimeto.Vision.Tests
{
    /// <summary>
    /// Panorama (016's CameraFeaturePanorama) and scanning (016's BrasatecScanner over TSWrapper)
    /// beginning behind the advanced-product check, against the stand-in.
    /// </summary>
    [Collection("S series advanced")]
    public class AdvancedVisionTests
    {
        private readonly AdvancedSSeriesFixture _fixture;

        public AdvancedVisionTests(AdvancedSSeriesFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void PanoramaOverAFrameDeliversAsManyTilesAsItsEstimate()
        {
            IBrasatecVisionBeta vision = _fixture.Get<IBrasatecVisionBeta>();
            ICamera camera = vision.GetCamera(vision.ListAvailableCameras().Single());
            ICameraFeaturePanorama panorama = camera.GetFeature<ICameraFeaturePanorama>();
            var frame = new FrameRectangular(0, Math.PI);
            frame.SetOppositeCorners(new HaVaAngles(4.0, 1.2), new HaVaAngles(5.5, 2.1));
            var frameParameter = (ICaptureParameterFrame)camera.CreateCaptureParameter(CaptureParameterType.PanoramaFrame);
            frameParameter.Frame = frame;
            var overlap = (ICaptureParameterPanoramaOverlap)camera.CreateCaptureParameter(CaptureParameterType.PanoramaOverlap);
            overlap.Overlap = 10;
            var resolution = (ICaptureParameterImageResolution)camera.CreateCaptureParameter(CaptureParameterType.ImageResolution);
            resolution.Resolution = Resolution.XGA16TH256x192;
            var parameters = new IPanoramicCaptureParameter[] { frameParameter, overlap, resolution };
            int total = panorama.EstimatePanorama(parameters).ImagesTotal;

            var images = new List<PanoramaUpdateEventArgs>();
            var status = new List<IPanoramaEstimate>();
            var complete = new List<PanoramaCompleteEventArgs>();
            var states = new List<PanoramaState>();
            EventHandler<PanoramaUpdateEventArgs> onImage = (s, e) => { lock (images) images.Add(e); };
            EventHandler<PanoramaStatusUpdateEventArgs> onStatus = (s, e) => { lock (status) status.Add(e.Estimate); };
            EventHandler<PanoramaCompleteEventArgs> onComplete = (s, e) => { lock (complete) complete.Add(e); };
            EventHandler<PanoramaStateChangedEventArgs> onState = (s, e) => { lock (states) states.Add(e.State); };
            panorama.PanoramaImage += onImage;
            panorama.PanoramaStatusUpdate += onStatus;
            panorama.PanoramaComplete += onComplete;
            panorama.PanoramaStateChanged += onState;
            try
            {
                panorama.StartPanorama(parameters);
                Assert.True(SSeriesFixture.WaitFor(() => panorama.State == PanoramaState.Disabled, 10000), "the panorama did not end");
            }
            finally
            {
                panorama.PanoramaImage -= onImage;
                panorama.PanoramaStatusUpdate -= onStatus;
                panorama.PanoramaComplete -= onComplete;
                panorama.PanoramaStateChanged -= onState;
            }

            // 2 x 2 tiles of the field of view less 10 % over this frame; each tile one image, in
            // order, taken at the requested resolution.
            Assert.Equal(4, total);
            Assert.Equal(Enumerable.Range(0, total), images.Select(i => i.ImageIndex));
            Assert.All(images, i =>
            {
                using (var picture = System.Drawing.Image.FromStream(((IImageCapture)i.Capture).Stream))
                {
                    Assert.Equal(256, picture.Width);
                }
            });
            Assert.Equal(Enumerable.Range(1, total), status.Select(e => e.ImagesCompleted));
            Assert.All(status, e => Assert.Equal(total, e.ImagesTotal));
            Assert.True(complete.Single().Success);
            Assert.Equal(new[] { PanoramaState.Enabled, PanoramaState.Disabled }, states.ToArray());
        }

        /// <summary>
        /// The count once it stays the same for longer than a row of the scan takes: points of rows
        /// scanned before a suspend may still be on their way through the driver's queue when
        /// SuspendScan returns.
        /// </summary>
        private static int Settled(Func<int> count)
        {
            int before, now = count();
            do
            {
                before = now;
                Thread.Sleep(300);
                now = count();
            }
            while (now != before);

            return now;
        }

        [Fact]
        public void StopEndsAScanPartWayAndARectangularScanDeliversItsEstimatedPointsInsideTheFrame()
        {
            IBrasatecScanner scanner = _fixture.Get<IBrasatecScanner>();
            // 21 columns by 16 rows on the courtyard wall of the stand-in, a row every 210 ms.
            const double hz0 = 1.0, hz1 = 1.2, v0 = 1.4, v1 = 1.55, step = 0.01;
            const int row = 21;
            IScanParameter parameter = ScannerTests.Parameter(scanner, hz0, v0, hz1, v1, step, step);
            int predicted = parameter.EstimateScan().PointsNumberPredicted;

            var points = new List<ICartesian3DPoint>();
            var states = new List<ScanState>();
            Func<int> count = () => { lock (points) return points.Count; };
            EventHandler<ScanDataEventArgs> onData = (s, e) => { lock (points) points.AddRange(e.PointSet.Cast<ICartesian3DPoint>()); };
            EventHandler<ScanStateChangeEventArgs> onState = (s, e) => { lock (states) states.Add(e.State); };
            scanner.ScanData += onData;
            scanner.ScanStateChanged += onState;
            int stopped, first;
            try
            {
                // A scan stopped as soon as it runs: it ends part way, and (once the rows already
                // on their way are through) the device takes the next scan.
                scanner.StartScan(parameter);
                scanner.StopScan();
                Assert.Equal(ScanState.Idle, scanner.ScanningState);
                stopped = Settled(count);

                // The same frame again: start returns with the scan running, suspend holds it at
                // the end of a row (no more points come) and resume goes on from there to the end.
                scanner.StartScan(parameter);
                scanner.SuspendScan();
                int suspendedAt = Settled(count) - stopped;
                Assert.InRange(suspendedAt, 1, predicted - 1);
                Assert.Equal(0, suspendedAt % row);
                scanner.ResumeScan();
                Assert.True(SSeriesFixture.WaitFor(() => scanner.ScanningState == ScanState.Idle, 10000), "the scan did not end");
                SSeriesFixture.WaitFor(() => count() >= stopped + predicted, 1000);
                first = count() - stopped;
            }
            finally
            {
                if (scanner.ScanningState != ScanState.Idle)
                {
                    scanner.StopScan();
                }

                scanner.ScanData -= onData;
                scanner.ScanStateChanged -= onState;
            }

            Assert.InRange(stopped, 1, predicted - 1);

            // Every grid point of the frame once, and none outside it.
            Assert.Equal(predicted, first);
            var angles = points.Skip(stopped).Select(p => new
            {
                Hz = (Math.Atan2(p.X, p.Y) + 2 * Math.PI) % (2 * Math.PI),
                V = Math.Acos(p.Z / Math.Sqrt(p.X * p.X + p.Y * p.Y + p.Z * p.Z)),
            }).ToList();
            Assert.All(angles, a =>
            {
                Assert.InRange(a.Hz, hz0 - 1e-9, hz1 + 1e-9);
                Assert.InRange(a.V, v0 - 1e-9, v1 + 1e-9);
            });
            Assert.Equal(predicted, angles.Select(a => Math.Round(a.Hz / step) * 1000 + Math.Round(a.V / step)).Distinct().Count());

            Assert.Equal(
                new[]
                {
                    ScanState.Starting, ScanState.Running, ScanState.Stopping, ScanState.Idle,
                    ScanState.Starting, ScanState.Running, ScanState.Suspending, ScanState.Suspended, ScanState.Resuming, ScanState.Running, ScanState.Idle,
                },
                states.ToArray());
        }
    }
}
