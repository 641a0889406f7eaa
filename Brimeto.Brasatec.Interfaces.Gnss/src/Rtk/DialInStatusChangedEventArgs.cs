using System;


namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Contains the information of the DialIn status.
    /// </summary>
    /// <remarks>This event is used as an argument in the DialInStatusChanged event.</remarks>
    public class DialInStatusChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the status of the GSMModem Dialin. GSMModemDialStatus.
        /// </summary>
        public GSMModemDialStatus Status { get; private set; }

        /// <summary>
        /// Constructor for DialInStatus.
        /// </summary>
        /// <param name="status">Received status from event.</param>
        public DialInStatusChangedEventArgs(GSMModemDialStatus status)
        {
            // The status has a private setter, so every handler of one event sees the same value.
            Status = status;
        }
    }
}
