using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Utilities.Frame;
using Brimeto.Brasatec.Interfaces.Utilities.Types;

namespace Brimeto.Brasatec.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// The frame a panorama covers.
    /// </summary>
    public interface ICaptureParameterFrame : IPanoramicCaptureParameter
    {
        IEnumerable<FrameType> ListAllFrameTypes();
        IFrame CreateFrame(FrameType frameType);
        IFrame Frame { get; set; }
    }
}
