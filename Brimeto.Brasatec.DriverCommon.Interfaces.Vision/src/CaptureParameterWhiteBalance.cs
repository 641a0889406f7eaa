/*
 * Holds the current white balance type together with the supported types, and starts at the given
 * default.
 */
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.Interfaces.Vision.CaptureParameter;
using Brimeto.Brasatec.Interfaces.Vision.Image;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Vision
{
    public class CaptureParameterWhiteBalance : ICaptureParameterWhiteBalance
    {
        private readonly IEnumerable<WhiteBalanceType> _supportedTypes;

        public CaptureParameterWhiteBalance(IEnumerable<WhiteBalanceType> supportedTypes,
                                            WhiteBalanceType defaultWhiteBalance)
        {
            // The caller's sequence is stored by reference, so lookups see that collection as it
            // stands at the time of each enumeration, including later changes.
            _supportedTypes = supportedTypes;
            this.WhiteBalanceType = defaultWhiteBalance;
        }

        public CaptureParameterType Type
        {
            get { return CaptureParameterType.WhiteBalanceType; }
        }

        public IEnumerable<WhiteBalanceType> ListSupportedWhiteBalanceTypes()
        {
            return _supportedTypes;
        }

        public bool IsSupported(WhiteBalanceType whiteBalanceType)
        {
            // Each call searches the stored sequence from its start using default equality; with
            // an empty list, every type counts as unsupported.
            return ListSupportedWhiteBalanceTypes().Contains(whiteBalanceType);
        }

        public WhiteBalanceType WhiteBalanceType { get; set; }
    }
}
