using System;
using EvreMex;

namespace Brimeto.Brasatec.Driver.ServerBase.Server.Gnss
{
    /// <summary>
    /// Server for the Gnss data logging info
    /// </summary>
    internal class GnssDataLoggingInfo
    {
        /// <summary>
        /// Name of the file being logged
        /// </summary>
        public string CurrentFile { get; set; }

        /// <summary>
        /// Gnss time of the report, in seconds since the GPS epoch
        /// </summary>
        public double GnssTime { get; set; }

        /// <summary>
        /// Gnss start time, 0 when none is reported
        /// </summary>
        public UInt32 StartLoggingGPSTime { get; set; }

        /// <summary>
        /// Logging time
        /// </summary>
        public UInt32 LoggingTime { get; set; }

        /// <summary>
        /// Fast static logging time with 4, 5 and 6 satellites
        /// </summary>
        public UInt32 LoggingTimeSV4 { get; set; }
        public UInt32 LoggingTimeSV5 { get; set; }
        public UInt32 LoggingTimeSV6 { get; set; }

        /// <summary>
        /// Remaining logging time, negative when unknown
        /// </summary>
        public int TimeToGo { get; set; }

        /// <summary>
        /// Free receiver memory in bytes
        /// </summary>
        public UInt64 FreeMem { get; set; }

        public PP_SurveyMode SurveyMode { get; set; }

        public PP_SurveyType SurveyType { get; set; }

        public PP_SessionState Session { get; set; }

        public PP_DynamicState Dynamics { get; set; }

        /// <summary>
        /// 1 while logging is active
        /// </summary>
        public int LoggingActive { get; set; }
    }
}
