/*
 * Builds the editor panel for a capture parameter type. A switch picks one concrete
 * CaptureParameterControl subclass for each listed CaptureParameterType value. The new panel is
 * then initialised either from an existing parameter or from the type and camera. Callers get the
 * base type back, so they can handle any panel through CaptureParameterControl without knowing
 * which subclass was chosen.
 */
using System;

namespace Brimeto.Brasatec.Components.Controls.Vision
{
    /// <summary>
    /// Maps each capture parameter type to the editor panel that edits it, so callers never
    /// construct panel classes directly.
    /// </summary>
    public static class ParameterControlFactory
    {
        #region CreateCaptureParameterControl
        /// <summary>
        /// When captureParameter is null the panel is initialised from the type and camera
        /// instead; an unlisted type throws ArgumentException.
        /// </summary>
        public static CaptureParameterControl CreateCaptureParameterControl(Interfaces.Vision.CaptureParameter.CaptureParameterType type, Interfaces.Vision.CaptureParameter.ICaptureParameter captureParameter, Interfaces.Vision.Camera.ICamera camera)
        {
            // Every case assigns this and the default throws, so it is definitely assigned by the
            // time Init is reached.
            CaptureParameterControl captureParameterControl;
            // Only the type argument picks the panel. Nothing here checks that captureParameter is
            // really the matching interface, and each panel casts it to its own interface later.
            switch (type)
            {
                // WhiteBalance gets a combo box panel that offers only the types the parameter
                // reports as supported.
                case Interfaces.Vision.CaptureParameter.CaptureParameterType.WhiteBalance:
                    captureParameterControl = new CaptureParameterControlWhiteBalance();
                    break;
                case Interfaces.Vision.CaptureParameter.CaptureParameterType.VideoDigitalZoom:
                    captureParameterControl = new CaptureParameterControlVideoZoom();
                    break;
                case Interfaces.Vision.CaptureParameter.CaptureParameterType.ImageFormat:
                    captureParameterControl = new CaptureParameterControlImageFormat();
                    break;
                case Interfaces.Vision.CaptureParameter.CaptureParameterType.Frame:
                    captureParameterControl = new CaptureParameterControlFrame();
                    break;
                case Interfaces.Vision.CaptureParameter.CaptureParameterType.PanoramaResolution:
                    captureParameterControl = new CaptureParameterControlPanoramaResolution();
                    break;
                // PanoramaOverlap gets a spinner panel that stores the overlap back as an int.
                case Interfaces.Vision.CaptureParameter.CaptureParameterType.PanoramaOverlap:
                    captureParameterControl = new CaptureParameterControlPanoramaOverlap();
                    break;
				case Interfaces.Vision.CaptureParameter.CaptureParameterType.PanoramaExposureMode:
                    captureParameterControl = new CaptureParameterControlPanoramaExposureMode();
                    break;
                case Interfaces.Vision.CaptureParameter.CaptureParameterType.ImageResolution:
                    captureParameterControl = new CaptureParameterControlImageResolution();
                    break;
                case Interfaces.Vision.CaptureParameter.CaptureParameterType.VideoResolution:
                    captureParameterControl = new CaptureParameterControlVideoResolution();
                    break;
                case Interfaces.Vision.CaptureParameter.CaptureParameterType.Brightness:
                    captureParameterControl = new CaptureParameterControlBrightness();
                    break;
                case Interfaces.Vision.CaptureParameter.CaptureParameterType.BrightnessReferenceWindow:
                    captureParameterControl = new CaptureParameterControlBrightnessReferenceWindow();
                    break;
                case Interfaces.Vision.CaptureParameter.CaptureParameterType.Sharpness:
                    captureParameterControl = new CaptureParameterControlSharpness();
                    break;
                case Interfaces.Vision.CaptureParameter.CaptureParameterType.DynamicRange:
                    captureParameterControl = new CaptureParameterControlDynamicRange();
                    break;
                case Interfaces.Vision.CaptureParameter.CaptureParameterType.FrameRateMaximum:
                    captureParameterControl = new CaptureParameterControlFrameRateMaximum();
                    break;
                case Interfaces.Vision.CaptureParameter.CaptureParameterType.OpticalZoom:
                    captureParameterControl = new CaptureParameterControlOpticalZoom();
                    break;
                case Interfaces.Vision.CaptureParameter.CaptureParameterType.VideoQuality:
                    captureParameterControl = new CaptureParameterControlVideoQuality();
                    break;
                case Interfaces.Vision.CaptureParameter.CaptureParameterType.VideoStream:
                    captureParameterControl = new CaptureParameterControlVideoStream();
                    break;
                // Any type without a case, including one added to the enum later, ends here, so
                // each new parameter type needs its own case.
                default:
                    // The throw happens before Init, so an unknown type never yields a created or
                    // half-initialised panel.
                    throw new ArgumentException("Capture parameter is not supported.", "captureParameter");
            }

            // An existing parameter takes priority over the camera, which is used only when no
            // parameter is given.
            if (captureParameter != null)
                captureParameterControl.Init(captureParameter);
            else
                captureParameterControl.Init(type, camera);

            // As with any Control, the caller owns the returned panel and must dispose it, unless
            // it is added to a parent whose disposal disposes its child controls.
            return captureParameterControl;
        }
        #endregion
    }
}
