using System;

namespace Brimeto.Brasatec.Interfaces.Gnss.NMEAOutput
{
    /// <summary>
    /// Contains a NMEA output string.
    /// </summary>
    /// <remarks>This event is used as an argument in the NmeaOutputReceived-event.</remarks>
    public class NmeaOutputEventArgs : EventArgs
    {
        /// <summary>
        /// Constructor of NmeaOutputEventArgs.
        /// </summary>
        /// <param name="output">Nmea output string</param>
        public NmeaOutputEventArgs(string output) { Output = output; }

        /// <summary>
        /// Gets the NMEA output string.
        /// </summary>
        public string Output { get; private set; }
    }
}
