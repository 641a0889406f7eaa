/*
 * Turns one image's camera calibration, instrument pointing angles and capture parameters into
 * image properties added through AddProperty. The constructor adds white balance when captured. It
 * derives the camera offset, principal point and focal length in pixels, and composes spinor
 * rotations into camera-to-telescope and telescope-to-instrument angles. A cropped-image property
 * is added only for digitally zoomed captures.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Contracts.SpatialImaging;
using Brimeto.Brasatec.DriverCommon.Interfaces.Vision.Image;
using Brimeto.Brasatec.DriverCommon.Interfaces.Vision.Property;
using Brimeto.Brasatec.Driver.ServerBase.Server.TotalStation;
using Brimeto.Brasatec.Interfaces.Vision.CaptureParameter;
using Brimeto.Brasatec.Interfaces.Vision.Image;
using Brimeto.Brasatec.Interfaces.Vision.Property;
using Brimeto.Vce.Geometry;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.Vision
{
    internal class ImageProperties : ImagePropertyCaptureBase
    {
        public ImageProperties(Resolution resolution, IEnumerable<ICaptureParameter> captureParameters, IEnumerable<ICameraProperty> cameraProperties, TSCameraCalibration cameraCalibration, SphericalAngles angles)
                : base(cameraProperties)
        {
            // The parameters are materialised once because they are searched by type twice;
            // SingleOrDefault throws if a searched type occurs more than once.
            ICaptureParameter[] iCaptureParameters = captureParameters.ToArray();

            ICaptureParameterWhiteBalance whiteBalance =
                    iCaptureParameters.OfType<ICaptureParameterWhiteBalance>().SingleOrDefault();
            if (whiteBalance != null)
            {
                AddProperty(new ImagePropertyWhiteBalance(whiteBalance.WhiteBalanceType));
            }

            // Only the X pixel size is read, and it scales both principal point coordinates and
            // the focal length.
            double pixelSize = cameraCalibration.PixelSizeX;

            // Converts length S0 and the negated angles Z0 and C0 into Cartesian Tx, Ty, Tz; t1 is
            // the part of S0 projected into the plane of Tx and Ty.
            double t1 = cameraCalibration.S0 * Math.Cos(-cameraCalibration.Z0);
            double Tx = t1 * Math.Sin(-cameraCalibration.C0);
            double Ty = t1 * Math.Cos(-cameraCalibration.C0);
            double Tz = cameraCalibration.S0 * Math.Sin(-cameraCalibration.Z0);

            // Principal point in pixels from the image centre. xp comes from the Y calibration
            // values and yp from the X values, and that pairing carries into the intrinsic
            // property below.
            double xp = -cameraCalibration.Y0 / pixelSize - ((double)cameraCalibration.PixelCountY / 2.0);
            double yp = (cameraCalibration.X0 / pixelSize) - ((double)cameraCalibration.PixelCountX / 2.0);
            // f, xp and yp are all passed negated to the intrinsic property.
            double f = (cameraCalibration.CK / pixelSize);

            // Pick apart the roll, pitch and yaw from the efobs
            Spinor3D rollUp = new BiVector3D(Math.PI / 2.0, 0, 0).GetRotation();
            Spinor3D pitchUp = new BiVector3D(0, (Math.PI / 2.0) - cameraCalibration.Kappa, 0).GetRotation();
            Spinor3D roll = new BiVector3D(cameraCalibration.Omega, 0, 0).GetRotation();
            Spinor3D pitch = new BiVector3D(0, 0, cameraCalibration.Phi).GetRotation();
            // Spinor composition with & depends on order: rollUp, then pitchUp, then Omega, then
            // Phi. GetAngle turns the product back into three angles.
            Spinor3D camera = rollUp & pitchUp & roll & pitch;

            BiVector3D anglesCameraRelative = camera.GetAngle();

            // Build the same angles the TS uses for rolling. Pitch is offset so that level is zero.
            Spinor3D pitchTS = new BiVector3D((Math.PI / 2.0) - angles.VerticalAngle, 0, 0).GetRotation();
            Spinor3D yawTS = new BiVector3D(0, 0, -angles.HorizontalAngle).GetRotation();
            // The vertical angle is taken from π/2 and the horizontal angle negated, and pitch is
            // composed before yaw.
            Spinor3D ts = pitchTS & yawTS;

            BiVector3D anglesTelescopeRelative = ts.GetAngle();

            // Set the camera intrinsic parameters
            AddProperty(new ImagePropertyIntrinsic(cameraCalibration.PixelCountX, cameraCalibration.PixelCountY, -f, -xp, -yp));
            // No calibration value feeds the distortion: it is rectilinear with a leading 1 and
            // zeros.
            AddProperty(new ImagePropertyIntrinsicDistortion(LensType.Rectilinear, 1, 0, 0, 0, 0, 0, 0));

            // Set the camera extrinsic parameters
            AddProperty(new ImagePropertyExtrinsicCameraRelativeToTelescope(Tx, Ty, Tz, anglesCameraRelative.X, anglesCameraRelative.Y, anglesCameraRelative.Z));
            AddProperty(new ImagePropertyExtrinsicTelescopeRelativeToInstrument(0, 0, 0, anglesTelescopeRelative.X, anglesTelescopeRelative.Y, anglesTelescopeRelative.Z));

            AddProperty(new ImagePropertyCameraSpecs(pixelSize));

            // If this image has been digitally zoomed, then it holds true that:
            //
            //    2^(zoomStep - 1) = fullWidth / zoomedWidth = fullHeight / zoomedHeight
            //
            // The zoomed region of interest is centered in the full resolution image.
            var captureParameterVideoDigitalZoom = iCaptureParameters.OfType<ICaptureParameterVideoDigitalZoom>().SingleOrDefault();
            if (captureParameterVideoDigitalZoom != null && captureParameterVideoDigitalZoom.ZoomStep > 1)
            {
                // ZoomStep 3 gives 4; with PixelCountX 2048 the width is 512 and xOffset (2048 -
                // 512) / 2 = 768. Integer division rounds odd sizes down.
                var zoomMultiplier = (int)Math.Pow(2, captureParameterVideoDigitalZoom.ZoomStep - 1);
                var zoomedImageWidth = cameraCalibration.PixelCountX / zoomMultiplier;
                var zoomedImageHeight = cameraCalibration.PixelCountY / zoomMultiplier;
                var xOffset = (cameraCalibration.PixelCountX - zoomedImageWidth) / 2;
                var yOffset = (cameraCalibration.PixelCountY - zoomedImageHeight) / 2;

                AddProperty(new ImagePropertyIntrinsicImage(xOffset, yOffset, zoomedImageWidth, zoomedImageHeight, resolution.Width, resolution.Height));
            }
        }
    }
}
