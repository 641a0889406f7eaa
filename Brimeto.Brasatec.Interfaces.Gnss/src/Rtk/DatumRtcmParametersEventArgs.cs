using System;

namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Contains the information about the DatumRTCM parameters.
    /// </summary>
    /// <remarks>This event is used as an argument in the DatumParametersUpdated-event.</remarks>
    public class DatumRtcmParametersEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the received DatumRTCM parameters from the base receiver.
        /// </summary>
        public IDatumRtcmParameters DatumRTCMParameters { get; private set; }

        /// <summary>
        /// Constructor for DatumRtcmParametersEventArgs.
        /// </summary>
        /// <param name="parameters"> Information about the received parameters.</param>
        public DatumRtcmParametersEventArgs(IDatumRtcmParameters parameters)
        {
            // The parameters are kept by reference and are not validated, so null passes through
            // to handlers.
            DatumRTCMParameters = parameters;
        }
    }
}
