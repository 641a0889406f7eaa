using System;
using System.Collections.Generic;
using Brimeto.Brasatec;
using Brimeto.Brasatec.DriverCommon.Interfaces.Vision;
using Brimeto.Brasatec.DriverCommon.Interfaces.Vision.Camera;
using Brimeto.Brasatec.DriverCommon.Interfaces.Vision.Focus;
using Brimeto.Brasatec.DriverCommon.Interfaces.Vision.Panoramic;
using Brimeto.Brasatec.DriverCommon.Interfaces.Vision.Property;
using Brimeto.Brasatec.Interfaces.Vision.Camera;
using Brimeto.Brasatec.Interfaces.Vision.CaptureParameter;
using Brimeto.Brasatec.Interfaces.Vision.Focus;
using Brimeto.Brasatec.Interfaces.Vision.Image;
using Brimeto.Brasatec.Interfaces.Vision.Panorama;
using Brimeto.Brasatec.Interfaces.Vision.Property;
using Brimeto.Brasatec.Interfaces.Vision.Video;
using Xunit;

namespace Brimeto.Tests.Vision
{
    // Each feature is the least a driver supplies; the rules under test are the bases' own.
    public class VisionFeatureTests
    {
        private class CameraDevice : CameraBase
        {
            public CameraDevice() : base(new CameraInformationBase("Overview camera")) { }
            public override IEnumerable<CaptureParameterType> ListSupportedCaptureParameterTypes() => new[] { CaptureParameterType.Brightness, CaptureParameterType.FrameRateMaximum, CaptureParameterType.PanoramaResolution };
            public override IEnumerable<ICameraProperty> Properties => new ICameraProperty[] { new CameraImagePropertyBrand("Brimeto"), new CameraImagePropertyLens("L-35", "7") };
            protected override IEnumerable<ICameraFeature> Features => new ICameraFeature[0];
            protected override ICapture CaptureImageInternal(IEnumerable<IImageCaptureParameter> parameters) => throw new NotImplementedException();
            public override ICaptureParameter CreateCaptureParameter(CaptureParameterType type) =>
                type == CaptureParameterType.Brightness ? new CaptureParameterBrightness(-100, 100, 0)
                : type == CaptureParameterType.FrameRateMaximum ? new CaptureParameterFrameRateMaximum(new[] { FrameRate.Slow, FrameRate.Medium }, FrameRate.Slow)
                : (ICaptureParameter)new CaptureParameterPanoramaResolution(PanoramaResolution.Res04Millirad, new[] { PanoramaResolution.Res04Millirad, PanoramaResolution.Res009Millirad });
        }

        [Fact]
        public void CaptureParametersAcceptOnlyValuesWithinTheirLimits()
        {
            var camera = new CameraDevice();
            var brightness = (ICaptureParameterBrightness)camera.CreateCaptureParameter(CaptureParameterType.Brightness);
            var frameRate = (ICaptureParameterFrameRateMaximum)camera.CreateCaptureParameter(CaptureParameterType.FrameRateMaximum);
            var resolution = (ICaptureParameterPanoramaResolution)camera.CreateCaptureParameter(CaptureParameterType.PanoramaResolution);

            brightness.Brightness = 100;
            frameRate.FrameRateMaximum = FrameRate.Medium;
            resolution.Resolution = PanoramaResolution.Res009Millirad;

            Assert.Equal(FrameRate.Medium, frameRate.FrameRateMaximum);
            Assert.Equal(PanoramaResolution.Res009Millirad, resolution.Resolution);
            Assert.False(camera.IsSupported(CaptureParameterType.VideoStream));
            Assert.Throws<ArgumentOutOfRangeException>(() => brightness.Brightness = 101);
            Assert.Throws<NotSupportedException>(() => frameRate.FrameRateMaximum = FrameRate.Fast);
            Assert.Throws<ArgumentException>(() => resolution.Resolution = PanoramaResolution.Res002Millirad);
            Assert.Throws<ArgumentOutOfRangeException>(() => new CaptureParameterPanoramaOverlap(20).Overlap = 101);
        }

        [Fact]
        public void CameraFindsItsPropertiesByType()
        {
            var camera = new CameraDevice();

            Assert.Equal("Overview camera", camera.CameraInfo.DisplayName);
            Assert.Equal("Brimeto", camera.GetProperty(CameraPropertyType.Brand).Brand);
            Assert.Equal("7", camera.GetProperty<ICameraImagePropertyLens>().LensId);
            Assert.True(camera.HasProperty(CameraPropertyType.Lens));
            Assert.False(camera.HasProperty(CameraPropertyType.Model));
            Assert.Null(camera.GetProperty(CameraPropertyType.Model));
        }

        private class PanoramaFeature : CameraFeaturePanoramaBase
        {
            public override void StartPanorama(IEnumerable<IPanoramicCaptureParameter> parameters) => State = PanoramaState.Enabled;
            public override IPanoramaEstimate EstimatePanorama(IEnumerable<IPanoramicCaptureParameter> parameters) => new PanoramaEstimate(3, 12, null);
            public override void StopPanorama() => State = PanoramaState.Disabled;
        }

        [Fact]
        public void PanoramaRaisesEachStateOnceAndEstimatesProgress()
        {
            var panorama = new PanoramaFeature();
            var states = new List<PanoramaState>();
            panorama.PanoramaStateChanged += (s, e) => states.Add(e.State);
            var none = new IPanoramicCaptureParameter[0];

            panorama.EndStartPanorama(panorama.BeginStartPanorama(none, null));
            panorama.EndStartPanorama(panorama.BeginStartPanorama(none, null));
            panorama.EndStopPanorama(panorama.BeginStopPanorama(null));

            Assert.Equal(new List<PanoramaState> { PanoramaState.Enabled, PanoramaState.Disabled }, states);
            Assert.Equal(25, panorama.EstimatePanorama(none).Progress);
            Assert.Equal(0, new PanoramaEstimate(0, 0, null).Progress);
        }

        private class FocusFeature : CameraFeatureFocusBase
        {
            public readonly List<FocusMode> ModeChanges = new List<FocusMode>();
            public override void ChangeFocusMode(FocusMode mode)
            {
                if (mode == FocusMode.Manual) throw new OperationNotSupportedException("Manual focus is not supported.");
                ModeChanges.Add(mode);
            }
            public override bool CanFocusToPixel() => false;
            public override void FocusToPixel(double column, double row, double radius) { }
            public override void FocusToDistance(double distance) { CurrentFocusState = FocusState.Focusing; CurrentFocusState = FocusState.Focused; }
        }

        [Fact]
        public void FocusReportsStateChangesAndKeepsItsModeWhenAChangeFails()
        {
            var focus = new FocusFeature();
            var states = new List<FocusState>();
            focus.FocusStateChanged += (s, e) => states.Add(e.State);

            focus.EndFocusToDistance(focus.BeginFocusToDistance(25, null));
            focus.FocusMode = FocusMode.Auto;
            focus.FocusMode = FocusMode.Auto;

            Assert.Equal(new List<FocusState> { FocusState.Focusing, FocusState.Focused }, states);
            Assert.Equal(new List<FocusMode> { FocusMode.Auto }, focus.ModeChanges);
            Assert.Throws<OperationNotSupportedException>(() => focus.FocusMode = FocusMode.Manual);
            Assert.Equal(FocusMode.Auto, focus.FocusMode);
        }
    }
}
