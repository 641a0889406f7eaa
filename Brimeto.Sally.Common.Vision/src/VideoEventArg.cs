//---------------------------------------------------------------------
using System;
using Brimeto.Sally.CameraS;
using Brimeto.Sally.InstrumentManager;
using Brimeto.Types;

//---------------------------------------------------------------------

namespace Brimeto.Sally.Common.Vision
{
    //---------------------------------------------------------------------

    public class VideoEventArg : EventArgs
    {
        //---------------------------------------------------------------------

        public VideoEventArg(CameraId id, System.Drawing.Bitmap bmp, Byte[] frame, ImgProperties2 imageProperties, MovementStatus movementStatus, 
            CameraS.ExposureSettings exposureSettings)
        {
            // The constructor stores every argument by reference as given, with no null checks or
            // copying.
            CameraId = id;
            Bmp = bmp;
            Frame = frame;
            ImageProperties = imageProperties;
            MovementStatus = movementStatus;
            ExposureSettings = exposureSettings;
        }

        /// <summary>
        /// All properties have private setters, so event handlers can read the values but cannot
        /// replace them.
        /// </summary>
        public CameraId CameraId { get; private set; }
        public ImgProperties2 ImageProperties { get; private set; }
        /// <summary>
        /// This is the CameraS exposure type. An unqualified ExposureSettings here would resolve to
        /// the type in this namespace, which is a different class.
        /// </summary>
        public CameraS.ExposureSettings ExposureSettings { get; private set; }
        public System.Drawing.Bitmap Bmp { get; private set; }
        /// <summary>
        /// The raw byte frame is carried next to the bitmap, and this class does not check that the
        /// two match.
        /// </summary>
        public Byte[] Frame { get; private set; }
        public MovementStatus MovementStatus { get; private set; }
    }

    //---------------------------------------------------------------------
}
