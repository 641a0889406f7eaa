/*
 * Wraps the image bytes received from the sensor as an image capture. It converts the sensor's
 * camera calibration and the current pointing angles into intrinsic and extrinsic image
 * properties. A white balance property is added when one was requested, and a centred zoom window
 * property is added when the zoom is above 1.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Brimeto.Brasatec.DriverCommon.Interfaces.Vision.Image;
using Brimeto.Brasatec.DriverCommon.Interfaces.Vision.Property;
using Brimeto.Brasatec.Interfaces.Vision.CaptureParameter;
using Brimeto.Brasatec.Interfaces.Vision.Property;
using Brimeto.Brasatec.Interfaces.Vision.Image;
using Brimeto.Brasatec.Driver.ServerBase.Server.TotalStation;
using Brimeto.Vce.Geometry;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.Vision
{
    internal class Image : ImageCaptureBase
    {
        private readonly Stream _stream;
        private readonly ImageFormatType _imageFormatType;

        public Image(byte[] bytes, Resolution resolution, IEnumerable<ICaptureParameter> captureParameters, IEnumerable<ICameraProperty> cameraProperties, TSCameraCalibration cameraCalibration, SphericalAngles angles, int zoom) : base(resolution.Width, resolution.Height, cameraProperties)
        {
            // The stream wraps the given array directly. Format reports JPEG whatever the bytes
            // contain.
            _stream = new MemoryStream(bytes);
            _imageFormatType = ImageFormatType.Jpeg;
            var parameterList = captureParameters.ToArray();
            // The white balance property is added only when a white balance parameter was
            // supplied.
            var white = parameterList.OfType<ICaptureParameterWhiteBalance>().SingleOrDefault();
            if (white != null)
            {
                AddProperty(new ImagePropertyWhiteBalance(white.WhiteBalanceType));
            }

            // Only PixelSizeX is used, for both axes, to turn calibration lengths into pixels. The
            // camera offset is built from S0, with -Z0 and -C0 used as radian angles. For example,
            // x0 = S0·cos(-Z0)·sin(-C0).
            var pixelSize = cameraCalibration.PixelSizeX;
            var x0 = cameraCalibration.S0 * Math.Cos(-cameraCalibration.Z0) * Math.Sin(-cameraCalibration.C0);
            var y0 = cameraCalibration.S0 * Math.Cos(-cameraCalibration.Z0) * Math.Cos(-cameraCalibration.C0);
            var z0 = cameraCalibration.S0 * Math.Sin(-cameraCalibration.Z0);
            // The principal point is measured in pixels from the image centre. Y0 is negated
            // before scaling, and absolute values are taken when the intrinsic property is added.
            var cy = -cameraCalibration.Y0 / pixelSize - cameraCalibration.PixelCountY / 2.0;
            var cx = cameraCalibration.X0 / pixelSize - cameraCalibration.PixelCountX / 2.0;
            var f = cameraCalibration.CK / pixelSize;

            // The camera-to-telescope rotation combines, with &, a quarter turn about the first
            // axis, a turn of π/2 − Kappa about the second, Omega and then Phi. GetAngle turns the
            // result into the three angles stored in the extrinsic property.
            var r1 = new BiVector3D(Math.PI / 2, 0.0, 0.0).GetRotation();
            var r2 = new BiVector3D(0.0, Math.PI / 2 - cameraCalibration.Kappa, 0.0).GetRotation();
            var r3 = new BiVector3D(cameraCalibration.Omega, 0.0, 0.0).GetRotation();
            var r4 = new BiVector3D(0.0, 0.0, cameraCalibration.Phi).GetRotation();
            var angle1 = (r1 & r2 & r3 & r4).GetAngle();
            // The telescope-to-instrument rotation turns by π/2 minus the vertical angle about the
            // first axis and by the negated horizontal angle about the third. Cos and Sin treat
            // both values as radians.
            var r5 = new BiVector3D(Math.PI / 2 - angles.VerticalAngle, 0.0, 0.0).GetRotation();
            var r6 = new BiVector3D(0, 0.0, -angles.HorizontalAngle).GetRotation();
            var r56 = r5 & r6;
            var angle2 = r56.GetAngle();
            AddProperty(new ImagePropertyIntrinsic(cameraCalibration.PixelCountX, cameraCalibration.PixelCountY, Math.Abs(f), Math.Abs(cx), Math.Abs(cy)));
            AddProperty(new ImagePropertyIntrinsicDistortion(Contracts.SpatialImaging.LensType.Perspective, 1, 0, 0, 0, 0, 0, 0));
            AddProperty(new ImagePropertyExtrinsicCameraRelativeToTelescope(x0, y0, z0, angle1.X, angle1.Y, angle1.Z));
            AddProperty(new ImagePropertyExtrinsicTelescopeRelativeToInstrument(0, 0, 0, angle2.X, angle2.Y, angle2.Z));
            AddProperty(new ImagePropertyCameraSpecs(pixelSize));
            if (zoom > 1)
            {
                // Each zoom step halves the visible window, which stays centred. For example, with
                // 2048 pixels across and zoom 2, the factor is 2, the window is 1024 pixels wide
                // and its offset is 512.
                var factor = (int)Math.Pow(2, zoom - 1);
                var zoomWidth = cameraCalibration.PixelCountX / factor;
                var zoomHeight = cameraCalibration.PixelCountY / factor;
                var zoomOffsetX = (cameraCalibration.PixelCountX - zoomWidth) / 2;
                var zoomOffsetY = (cameraCalibration.PixelCountY - zoomHeight) / 2;
                AddProperty(new ImagePropertyIntrinsicImage(zoomOffsetX, zoomOffsetY, zoomWidth, zoomHeight, resolution.Width, resolution.Height));
            }
        }

        public override Stream Stream
        {
            get
            {
                // The same stream instance is returned on every call, so a read by one caller
                // moves the position for all of them.
                return _stream;
            }
        }

        public override ImageFormatType Format
        {
            get
            {
                return _imageFormatType;
            }
        }
    }
}
