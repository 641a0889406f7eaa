using System;
using System.Linq;
using Brimeto.Brasatec;
using Brimeto.Brasatec.DriverCommon.Interfaces.Utilities.Frame;
using Brimeto.Brasatec.Interfaces.Scanner;
using Brimeto.Brasatec.Interfaces.Utilities.Point;
using Brimeto.Brasatec.Interfaces.Utilities.Types;
using Brimeto.Brasatec.Interfaces.Vision;
using Brimeto.Brasatec.Interfaces.Vision.Camera;
using Brimeto.Brasatec.Interfaces.Vision.CaptureParameter;
using Brimeto.Brasatec.Interfaces.Vision.Panorama;
using Xunit;

namespace Brimeto.Vision.Tests
{
    /// <summary>
    /// The S series scanner through IBrasatecScanner (016's BrasatecScanner and ScanParameter on
    /// 020's base, over TSWrapper) against the stand-in. The test licence holds no advanced
    /// product, so scan and panorama starts are refused; parameters and estimates are not.
    /// </summary>
    [Collection("S series")]
    public class ScannerTests
    {
        private readonly SSeriesFixture _fixture;
        private readonly IBrasatecScanner _scanner;

        public ScannerTests(SSeriesFixture fixture)
        {
            _fixture = fixture;
            _scanner = fixture.Get<IBrasatecScanner>();
        }

        /// <summary>
        /// A rectangular frame from (hz0, v0) to (hz1, v1) at the given angular intervals.
        /// </summary>
        internal static IScanParameter Parameter(IBrasatecScanner scanner, double hz0, double v0, double hz1, double v1, double dh, double dv)
        {
            IScanParameter parameter = scanner.CreateScanParameter();
            var frame = (FrameRectangular)parameter.CreateScanFrame(FrameType.Rectangular);
            frame.SetOppositeCorners(new HaVaAngles(hz0, v0), new HaVaAngles(hz1, v1));
            parameter.Frame = frame;
            var resolution = (IResolutionAngular)parameter.CreateScanResolution(ResolutionType.Angular);
            resolution.IntervalInRadian = new SphericalAngles(dh, dv);
            parameter.Resolution = resolution;
            return parameter;
        }

        [Fact]
        public void PanoramaAndScanStartsAreRefusedWithoutTheAdvancedProduct()
        {
            // The licence check runs first, before any argument or state check, and leaves the
            // state as it was.
            Assert.Contains(InterfaceTypeScanner.Scanner, _fixture.Sensor.ListSupportedInterfaceTypes());
            Assert.Throws<LicenseException>(() => _scanner.StartScan(Parameter(_scanner, 0.5, 1.4, 0.6, 1.5, 0.01, 0.01)));
            Assert.Throws<LicenseException>(() => _scanner.StartScan(null));
            Assert.Throws<LicenseException>(() => _scanner.ResumeScan());
            Assert.Equal(ScanState.Idle, _scanner.ScanningState);

            IBrasatecVisionBeta vision = _fixture.Get<IBrasatecVisionBeta>();
            ICameraFeaturePanorama panorama = vision.GetCamera(vision.ListAvailableCameras().Single()).GetFeature<ICameraFeaturePanorama>();
            Assert.Throws<LicenseException>(() => panorama.StartPanorama(new IPanoramicCaptureParameter[0]));
            Assert.Equal(PanoramaState.Disabled, panorama.State);
        }
    }
}
