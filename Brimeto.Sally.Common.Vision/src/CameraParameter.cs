/*
 * Abstract base for camera settings that capture requests share: which camera to use, whether
 * exposure is automatic, an exposure-settings object and a focus distance. Derived classes get the
 * defaults that the protected constructor sets.
 */
using Brimeto.Sally.CameraS;
using Brimeto.Types;

namespace Brimeto.Sally.Common.Vision
{
    //---------------------------------------------------------------------

    public abstract class CameraParameter
    {
        //---------------------------------------------------------------------

        protected CameraParameter() 
        {
            // A new parameter set targets the overview (wide) camera with auto exposure on unless
            // the caller changes it.
            Id = CameraId.OverviewCamera;
            AutoExposure = true;
            // Exp has a private setter, so this object is the only one an instance ever holds.
            // Callers change its properties instead of replacing it.
            Exp = new ExposureSettings();
        }

        //---------------------------------------------------------------------

        public CameraId     Id { get; set; }

        //---------------------------------------------------------------------

        public bool         AutoExposure { get; set; }

        //---------------------------------------------------------------------

        public ExposureSettings Exp { get; private set; }

        //---------------------------------------------------------------------

        public TD64         FocusDistance { get; set; }

        //---------------------------------------------------------------------
    }

    //---------------------------------------------------------------------
}
