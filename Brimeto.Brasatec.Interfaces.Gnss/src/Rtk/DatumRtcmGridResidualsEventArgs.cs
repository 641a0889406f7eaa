using System;

namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Contains the information about the DatumRTCM grid residuals.
    /// </summary>
    /// <remarks>This event is used as an argument in the DatumGridResidualsUpdated-event.</remarks>
    public class DatumRtcmGridResidualsEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the received DatumRTCM grid residuals from the base receiver
        /// </summary>
        public IDatumRtcmGridResiduals DatumRTCMGridResiduals { get; private set; }

        /// <summary>
        /// Constructor for DatumRtcmGridResidualsEventArgs.
        /// </summary>
        /// <param name="residuals"> Information about the received grid residuals.</param>
        public DatumRtcmGridResidualsEventArgs(IDatumRtcmGridResiduals residuals)
        {
            // The residuals object is stored as given, so a null value reaches handlers unchanged.
            DatumRTCMGridResiduals = residuals;
        }
    }
}
