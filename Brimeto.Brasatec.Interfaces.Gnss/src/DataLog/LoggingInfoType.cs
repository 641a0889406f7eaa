using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.Antenna;
using Brimeto.Brasatec.Interfaces.Gnss.ReceiverFiles;
using Brimeto.Brasatec.Interfaces.Gnss.Satellites;

namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// "Enum" for LogInfoType. It defines which type of ILogInfo is applicable for 
    /// parameter to SurveyLogSession.GetLog or SurveyLogSession.GetLogAsync
    /// </summary>
    public class LoggingInfoType
    {
        /// <summary>
        /// Each static field is one typed key, and callers compare keys by reference, so only these
        /// instances exist; a name appears once, and ToString returns it.
        /// </summary>
        public static readonly LoggingInfoType<ILogState> LogState = new LoggingInfoType<ILogState>("LogState");
        public static readonly LoggingInfoType<ILogStaticEpochs> StaticEpochs = new LoggingInfoType<ILogStaticEpochs>("StaticEpochs");

        /// <summary>
        /// Indicates the overall logging time or runtime of a survey (receiver) log session.
        /// </summary>
        public static readonly LoggingInfoType<ILogTime> LoggingTime = new LoggingInfoType<ILogTime>("LoggingTime");
        /// <summary>
        /// The member name and the key string differ here: ToString gives "FastStaticLoggingTime",
        /// not "LoggingTimeFastStatic".
        /// </summary>
        public static readonly LoggingInfoType<ILogTimeFastStatic> LoggingTimeFastStatic = new LoggingInfoType<ILogTimeFastStatic>("FastStaticLoggingTime");
        public static readonly LoggingInfoType<ILogTimeToGo> LogTimeToGo = new LoggingInfoType<ILogTimeToGo>("LogTimeToGo");

        public static readonly LoggingInfoType<ILogStartTime> LogStartTime = new LoggingInfoType<ILogStartTime>("LogStartTime");

        public static readonly LoggingInfoType<ILogFileInfo> LogFileInfo = new LoggingInfoType<ILogFileInfo>("LogFileInfo");

        public static readonly LoggingInfoType<ILogSurveyMotionState> SurveyMotionState = new LoggingInfoType<ILogSurveyMotionState>("SurveyMotionState");
        public static readonly LoggingInfoType<ILogSurveyMode> SurveyMode = new LoggingInfoType<ILogSurveyMode>("SurveyMode");
        public static readonly LoggingInfoType<ILogSessionName> SessionName = new LoggingInfoType<ILogSessionName>("SessionName");
        public static readonly LoggingInfoType<ILogPointName> PointName = new LoggingInfoType<ILogPointName>("PointName");
        public static readonly LoggingInfoType<ILogAntennaHeight> AntennaHeight = new LoggingInfoType<ILogAntennaHeight>("AntennaHeight");
        public static readonly LoggingInfoType<ILogSessionState> SessionState = new LoggingInfoType<ILogSessionState>("SessionState");
        public static readonly LoggingInfoType<ILogSurveyType> SurveyType = new LoggingInfoType<ILogSurveyType>("SurveyType");
        /// <summary>
        /// IAvailableMemory lives in this namespace but reports receiver file system space, not log
        /// data.
        /// </summary>
        public static readonly LoggingInfoType<IAvailableMemory> AvailableMemory = new LoggingInfoType<IAvailableMemory>("AvailableMemory");

        public static readonly LoggingInfoType<ILogElevationMask> ElevationMask = new LoggingInfoType<ILogElevationMask>("ElevationMask");
        public static readonly LoggingInfoType<ILogInterval> EpochInterval = new LoggingInfoType<ILogInterval>("EpochInterval");
        public static readonly LoggingInfoType<ILogAntenna> Antenna = new LoggingInfoType<ILogAntenna>("Antenna");
        public static readonly LoggingInfoType<ILogPostProcessingAssessment> PostProcessingAssessment = new LoggingInfoType<ILogPostProcessingAssessment>("PostProcessingAssessment");
        public static readonly LoggingInfoType<ILogAchievedBaselineLength> AchievedBaselineLength = new LoggingInfoType<ILogAchievedBaselineLength>("AchievedBaselineLength");
        private readonly string _name;
        /// <summary>
        /// Protected, so new keys can come only from derived types; the generic subclass is the
        /// only one that adds instances.
        /// </summary>
        protected LoggingInfoType(String name)
        {
            _name = name;
        }

        /// <summary>
        /// Returns the key string passed in at construction, which can differ from the static
        /// field's name.
        /// </summary>
        public override String ToString()
        {
            return _name;
        }
    }

    /// <summary>
    /// Typesafe enum for <see cref="T:LoggingInfoType"/>
    /// </summary>
    /// <typeparam name="TLoggingInfo">Type of the ILogInfo</typeparam>
    public class LoggingInfoType<TLoggingInfo> : LoggingInfoType where TLoggingInfo : ILogInfo
    {
        /// <summary>
        /// Protected internal limits new keys to this assembly or subclasses, which keeps the set
        /// of valid info types closed.
        /// </summary>
        protected internal LoggingInfoType(string name)
            : base(name)
        {
        }
    }

    /// <summary>
    /// LogInfoUpdate EventArgs object for ILogInfoProvider
    /// </summary>
    public class LogInfoUpdateEventArgs : EventArgs
    {
        /// <summary>
        /// Contains the at the event changed ILogInfos
        /// </summary>
        private ILogInfoContainer _logInfoContainer;
        /// <summary>
        /// The setter is public, so a handler can replace the container after the event is raised.
        /// </summary>
        public ILogInfoContainer LogInfoContainer { get { return _logInfoContainer; } set { _logInfoContainer = value; } }

        /// <summary>
        /// A null container is stored as is; handlers must check for it before calling HasLogInfo
        /// or GetLogInfo.
        /// </summary>
        public LogInfoUpdateEventArgs(ILogInfoContainer logInfoContainer)
        {
            LogInfoContainer = logInfoContainer;
        }
    }

    /// <summary>
    /// "Enum" for LogParameterType. It defines which type of ILogParameter is applicable for 
    /// parameter to SurveyLogSession.StartLog or SurveyLogSession.StartLogAsync
    /// </summary>
    public class LogParameterType
    {
        /// <summary>
        /// These keys select parameters for starting a log; they are a separate set from
        /// LoggingInfoType even where the names match, such as LogStartTime.
        /// </summary>
        public static readonly LogParameterType<ILogFileParameter> LogFile = new LogParameterType<ILogFileParameter>("LogFile");
        public static readonly LogParameterType<ILogDurationParameter> LogDuration = new LogParameterType<ILogDurationParameter>("LogDuration");
        public static readonly LogParameterType<ILogAntennaHeightParameter> LogAntennaHeight = new LogParameterType<ILogAntennaHeightParameter>("LogAntennaHeight");
        public static readonly LogParameterType<ILogPointNameParameter> LogPointName = new LogParameterType<ILogPointNameParameter>("LogPointName");
        public static readonly LogParameterType<ILogPointCodeParameter> LogPointCode = new LogParameterType<ILogPointCodeParameter>("LogPointCode");
        public static readonly LogParameterType<ILogIntervalParameter> LogInterval = new LogParameterType<ILogIntervalParameter>("LogInterval");
        public static readonly LogParameterType<ILogStartTimeParameter> LogStartTime = new LogParameterType<ILogStartTimeParameter>("LogStartTime");
        public static readonly LogParameterType<ILogFastStaticTimeParameter> LogFastStaticTime = new LogParameterType<ILogFastStaticTimeParameter>("LogFastStaticTime");
        public static readonly LogParameterType<ILogDiagnosticParameter> LogDiagnostic = new LogParameterType<ILogDiagnosticParameter>("LogDiagnostic");
        /// <summary>
        /// The short name "LogPPA" is the key string; the parameter type behind it is
        /// ILogPostProcessingAssessmentParameter.
        /// </summary>
        public static readonly LogParameterType<ILogPostProcessingAssessmentParameter> LogPPA = new LogParameterType<ILogPostProcessingAssessmentParameter>("LogPPA");

        private readonly string _name;
        /// <summary>
        /// Protected for the same reason as LoggingInfoType: only the generic subclass creates
        /// instances.
        /// </summary>
        protected LogParameterType(String name)
        {
            _name = name;
        }

        public override String ToString()
        {
            return _name;
        }
    }

    /// <summary>
    /// Typesafe enum for <see cref="T:LogParameterType"/>
    /// </summary>
    /// <typeparam name="TLogParameter">Type of the ILogParameter</typeparam>
    public class LogParameterType<TLogParameter> : LogParameterType where TLogParameter : ILogParameter
    {
        protected internal LogParameterType(string name)
            : base(name)
        {
        }
    }

    /// <summary>
    /// Base class for super-added post-processing behaviour substitute information without relationship to a survey type data log.
    /// </summary>
    public class PostProcessingBaseInfo
    {
        private IEnumerable<SatelliteType> supportedSatelliteTypes;
        private double baselineLength;

        /// <summary>
        /// The collection is stored by reference and not checked, so null or an empty sequence
        /// passes through to SupportedSatelliteTypes.
        /// </summary>
        public PostProcessingBaseInfo(IEnumerable<SatelliteType> supportedSatelliteTypes, double baselineLength)
        {
            this.supportedSatelliteTypes = supportedSatelliteTypes;
            this.baselineLength = baselineLength;
        }

        /// <summary>
        /// Leaves both fields at their defaults, a null satellite list and a zero baseline, until a
        /// subclass sets them through the protected setters.
        /// </summary>
        protected PostProcessingBaseInfo()
        {
        }

        /// <summary>
        /// Satellite types used for post processing.
        /// </summary>
        public virtual IEnumerable<SatelliteType> SupportedSatelliteTypes
        {
            get { return this.supportedSatelliteTypes; }
            protected set { this.supportedSatelliteTypes = value; }
        }

        /// <summary>
        /// Visible baseline length (not station-to-station length, i.e as displayed to the user)
        /// </summary>
        public virtual double BaselineLength
        {
            // The value as shown to the user, not the station-to-station distance, so don't use it
            // for geometry.
            get { return this.baselineLength; }
            protected set { this.baselineLength = value; }
        }
    }

    /// <summary>
    /// A class containing configuration settings required for the survey type "Survey Type"
    /// </summary>
    public class SurveyLogConfiguration
    {
        /// <summary>
        /// Null is accepted and kept; the private setter allows no change after construction.
        /// </summary>
        private AntennaHeightConfiguration antennaHeightConfiguration;

        /// <summary>
        /// Configuration class for survey type data logs containing configuration settings required for "Survey Type".
        /// </summary>
        /// <param name="antennaHeightConfiguration">Set up the antenna height and its measurement method (true or slant).</param>
        public SurveyLogConfiguration(AntennaHeightConfiguration antennaHeightConfiguration)
        {
            this.AntennaHeightConfiguration = antennaHeightConfiguration;
        }

        /// <summary>
        /// Set up the antenna height and its measurement method (true or slant).
        /// </summary>
        public AntennaHeightConfiguration AntennaHeightConfiguration
        {
            get { return this.antennaHeightConfiguration; }
            private set { this.antennaHeightConfiguration = value; }
        }
    }
}
