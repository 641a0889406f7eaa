using System;

namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Contains the ntrip status information 
    /// </summary>
    /// <remarks>This object is used as an argument in the NTripConnectionStatusChanged-event.</remarks>
    public class NtripConnectionStatusChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Constructor for NtripConnectionStatusChangedEventArgs
        /// </summary>
        /// <param name="status">Current status</param>
        public NtripConnectionStatusChangedEventArgs(GPRSNtripStartStatus status)
        {
            // The status is set once here and handlers can only read it.
            Status = status;
        }

        /// <summary>
        /// Gets the GPRSNtripStartStatus
        /// </summary>
        public GPRSNtripStartStatus Status { get; private set; }
    }
}
