using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Vision.Image;

namespace Brimeto.Brasatec.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// White balance preset.
    /// </summary>
    public interface ICaptureParameterWhiteBalance : IGeneralCaptureParameter
    {
        IEnumerable<WhiteBalanceType> ListSupportedWhiteBalanceTypes();
        bool IsSupported(WhiteBalanceType whiteBalanceType);
        WhiteBalanceType WhiteBalanceType { get; set; }
    }
}
