using System;
using EvreMex;

namespace Brimeto.Brasatec.Driver.ServerBase.Server.Gnss
{
    /// <summary>
    /// Server for the Gnss SessionList
    /// </summary>
    internal class GnssSessionList
    {
        /// <summary>
        /// Schedule type
        /// </summary>
        public PP_ScheduleType ScheduleType { get; set; }

        /// <summary>
        /// Session name
        /// </summary>
        public string SessionName { get; set; }

        /// <summary>
        /// Gnss start time
        /// </summary>
        public UInt32 StartLoggingGPSTime { get; set; }

        /// <summary>
        /// Logging time
        /// </summary>
        public UInt32 LoggingTime { get; set; }

        /// <summary>
        /// Logging interval
        /// </summary>
        public double LoggingInterval { get; set; }

        /// <summary>
        /// Active flag
        /// </summary>
        public bool Active { get; set; }

        /// <summary>
        /// Last flag
        /// </summary>
        public bool Last { get; set; }
    }
}
