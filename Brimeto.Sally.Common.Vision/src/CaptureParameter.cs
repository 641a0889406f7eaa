using Brimeto.Sally.CameraS;
using Brimeto.Types;

namespace Brimeto.Sally.Common.Vision
{
    //---------------------------------------------------------------------

    public class CaptureParameter : CameraParameter
    {
        //---------------------------------------------------------------------

        public CaptureParameter()
        {
        }

        //---------------------------------------------------------------------
    }

    //---------------------------------------------------------------------
}
