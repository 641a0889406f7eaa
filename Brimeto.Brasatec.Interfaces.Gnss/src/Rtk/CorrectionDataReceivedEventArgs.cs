using System;

namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Contains the information about streams correctino data router status
    /// </summary>
    /// <remarks>This event is used as an argument in the CorrectionDataReceived-event.</remarks>
    public class CorrectionDataReceivedEventArgs : EventArgs
    {
        /// <summary>
        /// The constructor of the class CorrectionDataReceivedEventArgs.
        /// </summary>
        /// <param name="receivedBytes">Received RTCM correction data in bytes.</param>
        public CorrectionDataReceivedEventArgs(uint receivedBytes)
        {
            // The byte count is unsigned, so a count can never be negative.
            ReceivedBytes = receivedBytes;
        }

        /// <summary>
        /// Gets received RTCM correction byte amount.
        /// </summary>
        public uint ReceivedBytes { get; private set; }
    }
}
