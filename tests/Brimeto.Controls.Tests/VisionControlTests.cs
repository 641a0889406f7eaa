using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brimeto.Brasatec.Components.Controls.Vision;
using Brimeto.Brasatec.DriverCommon.Interfaces.Utilities.Frame;
using Brimeto.Brasatec.Interfaces.Utilities.Frame;
using Brimeto.Brasatec.Interfaces.Utilities.Types;
using Brimeto.Brasatec.DriverCommon.Interfaces.Vision;
using Brimeto.Brasatec.DriverCommon.Interfaces.Vision.Camera;
using Brimeto.Brasatec.Interfaces.Vision.Camera;
using Brimeto.Brasatec.Interfaces.Vision.CaptureParameter;
using Brimeto.Brasatec.Interfaces.Vision.Image;
using Brimeto.Brasatec.Interfaces.Vision.Panorama;
using Brimeto.Brasatec.Interfaces.Vision.Property;
using Brimeto.Brasatec.Interfaces.Vision.Video;
using Xunit;

namespace Brimeto.Controls.Tests
{
    public class VisionControlTests
    {
        // Hands out the parameter the test puts in Next.
        private class Camera : CameraBase
        {
            public ICaptureParameter Next;
            public Camera() : base(new CameraInformationBase("Overview")) { }
            public override ICaptureParameter CreateCaptureParameter(CaptureParameterType type) => Next;
            public override IEnumerable<CaptureParameterType> ListSupportedCaptureParameterTypes() => new[] { Next.Type };
            public override IEnumerable<ICameraProperty> Properties => new ICameraProperty[0];
            protected override IEnumerable<ICameraFeature> Features => new ICameraFeature[0];
            protected override ICapture CaptureImageInternal(IEnumerable<IImageCaptureParameter> parameters) => throw new NotSupportedException();
        }

        [Fact]
        public void EachCaptureParameterPanelGivesBackTheValueItShowsOnceInUse()
        {
            // Each parameter holds a value other than its limits and defaults; the reader takes it out.
            var cases = new Dictionary<ICaptureParameter, Func<dynamic, object>>
            {
                { new CaptureParameterImageFormat(new[] { ImageFormatType.Jpeg }, 0.75), p => p.ImageFormat.Quality },
                { new CaptureParameterImageResolution(new[] { Resolution.VGA640x480, Resolution.QVGA320x240 }, Resolution.QVGA320x240), p => p.Resolution },
                { new CaptureParameterWhiteBalance(new[] { WhiteBalanceType.Automatic, WhiteBalanceType.Daylight }, WhiteBalanceType.Daylight), p => p.WhiteBalanceType },
                { new CaptureParameterSharpness(10, 4), p => p.SharpnessModifier },
                { new CaptureParameterBrightness(-100, 100, -40), p => p.Brightness },
                { new CaptureParameterBrightnessReferenceWindow(0.25, 0.5, 0.1), p => new[] { p.NormalizedCenterColumn, p.NormalizedCenterRow, p.NormalizedWindowSize } },
                { new CaptureParameterDynamicRange(DynamicRange.High), p => p.DynamicRange },
                { new CaptureParameterOpticalZoom(new[] { 1.0, 2.0, 4.0 }) { ZoomStep = 2 }, p => p.ZoomStep },
                { new CaptureParameterVideoDigitalZoom(new[] { 1.0, 2.0, 4.0 }) { ZoomStep = 3 }, p => p.ZoomStep },
                { new CaptureParameterVideoQuality(0.6), p => p.Quality },
                { new CaptureParameterVideoResolution(new[] { Resolution.VGA640x480, Resolution.QVGA320x240 }, Resolution.QVGA320x240), p => p.Resolution },
                { new CaptureParameterFrameRateMaximum(new[] { FrameRate.Slow, FrameRate.Medium }, FrameRate.Medium), p => p.FrameRateMaximum },
                { new CaptureParameterVideoStream(Encoding.H264), p => p.Encoding },
                { new CaptureParameterFrame(new IFrame[] { new FrameFull(0.5, 2.5) }), p => p.Frame.FrameType },
                { new CaptureParameterPanoramaOverlap(30), p => p.Overlap },
                { new CaptureParameterPanoramaResolution(PanoramaResolution.Res009Millirad, new[] { PanoramaResolution.Res04Millirad, PanoramaResolution.Res009Millirad }), p => p.Resolution },
                { new CaptureParameterPanoramaExposureMode(PanoramaExposureMode.Fixed, new[] { PanoramaExposureMode.Auto, PanoramaExposureMode.Fixed }), p => p.ExposureMode },
            };
            Sta.Run(() =>
            {
                var camera = new Camera();
                foreach (var c in cases)
                {
                    camera.Next = c.Key;
                    object shown = c.Value(c.Key);
                    CaptureParameterControl control = ParameterControlFactory.CreateCaptureParameterControl(c.Key.Type, null, camera);

                    Assert.Null(control.GetCaptureParameter());
                    ((CheckBox)control.Controls.Find("checkBoxInUse", true).Single()).Checked = true;
                    ICaptureParameter got = control.GetCaptureParameter();

                    Assert.Same(c.Key, got);
                    Assert.Equal(shown, c.Value(got));
                }
            });
        }

        [Fact]
        public void FramePanelWritesBackAnotherFrameTypePickedInTheBox()
        {
            var rectangular = new FrameRectangular(0, Math.PI);
            var parameter = new CaptureParameterFrame(new IFrame[] { new FrameFull(0.5, 2.5), rectangular });
            Sta.Run(() =>
            {
                CaptureParameterControl control = ParameterControlFactory.CreateCaptureParameterControl(parameter.Type, parameter, null);
                ((ComboBox)control.Controls.Find("comboBoxFrameType", true).Single()).SelectedItem = FrameType.Rectangular;
                Assert.Same(rectangular, ((ICaptureParameterFrame)control.GetCaptureParameter()).Frame);
            });
        }

        [Fact]
        public void WhiteBalancePanelKeepsATypeMissingFromTheSupportedList()
        {
            var parameter = new CaptureParameterWhiteBalance(new[] { WhiteBalanceType.Automatic, WhiteBalanceType.Daylight }, WhiteBalanceType.Sunny);
            Sta.Run(() =>
            {
                CaptureParameterControl control = ParameterControlFactory.CreateCaptureParameterControl(parameter.Type, parameter, null);
                Assert.Equal(WhiteBalanceType.Sunny, ((ICaptureParameterWhiteBalance)control.GetCaptureParameter()).WhiteBalanceType);
            });
        }
    }
}
