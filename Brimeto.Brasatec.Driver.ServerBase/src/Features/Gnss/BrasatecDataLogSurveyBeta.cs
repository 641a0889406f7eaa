/*
 * Drives survey data logging on a GNSS receiver. StartSurvey validates LogSettings, picks a
 * session object by session type and sends the matching receiver commands through the sensor's
 * Wrapper; EndSurvey stops the session and the logging monitor. Receiver status comes back through
 * Fire_DataLoggingInfoUpdateEvent, which, once EnableLogEvents has set the monitor flag, turns
 * each record into ILogInfo items, creates a session if none is held and signals _nextLogEvent.
 * StartSurvey depends on that callback: it starts the monitor and waits up to one second for a
 * status record that shows whether a survey is already running. Receiver calls convert
 * CarpoException through CarpoExceptionMapper.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Brimeto.Contracts;
using TGBPP = EvreMex;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Files;
using Brimeto.Brasatec.Driver.ServerBase.Features.Gnss.LogSessions;
using Brimeto.Brasatec.Driver.ServerBase.Server;
using Brimeto.Brasatec.Driver.ServerBase.Server.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.Antenna;
using MeasurementMethod = Brimeto.Brasatec.Interfaces.Gnss.Antenna.MeasurementMethod;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;
using Brimeto.Brasatec.Interfaces.Gnss.ReceiverFiles;


namespace Brimeto.Brasatec.Driver.ServerBase.Features.Gnss
{
    internal class BrasatecDataLogSurveyBeta : BrasatecDataLogSurveyBetaBase
    {
        /// <summary>
        /// Supplies the receiver wrapper and the sensor error check that runs before most public
        /// receiver commands; its ConnectionStateChanged event is subscribed in the constructor.
        /// </summary>
        private readonly GnssServerSensorBase _sensor;
        /// <summary>
        /// Session currently held: stored by StartSurvey, created by the status callback when null,
        /// and cleared by EndSurvey, by failed starts and by a closed connection.
        /// </summary>
        private ISurveyLogSession _surveyLogSession;
        private SurveyMotionState _currentSurveyMotionState;
        /// <summary>
        /// Auto-reset signal set by the status callback after each accepted record; StartSurvey
        /// resets it and waits on it once, so its checks can see a fresh status.
        /// </summary>
        private readonly AutoResetEvent _nextLogEvent;
        /// <summary>
        /// Set true only by the status record that creates a scheduled session because the receiver
        /// reports Waiting; the next record sets it false again, since a session then exists.
        /// Together with IsLoggingActive it means "a survey is running".
        /// </summary>
        private bool _isWaiting;
        /// <summary>
        /// Gate for the status callback: while it is false, records are ignored entirely, so
        /// IsLoggingActive, the session and _nextLogEvent stay unchanged.
        /// </summary>
        private bool _logmonitorSubcription;

        public BrasatecDataLogSurveyBeta(GnssServerSensorBase sensor)
        {
            _sensor = sensor;
            _currentSurveyMotionState = SurveyMotionState.Undefined;
            // Created unsignalled, so the first wait in StartSurvey blocks until a status record
            // arrives or the timeout passes.
            _nextLogEvent = new AutoResetEvent(false);
            _sensor.ConnectionStateChanged += _sensor_ConnectionStateChanged;
        }

        private void _sensor_ConnectionStateChanged(object sender, ConnectionStateChangedEventArgs e)
        {
            // On a closed connection the held session and settings are dropped, so a later status
            // record or StartSurvey starts without a session; other connection states change
            // nothing.
            if (e.ConnectionState == ConnectionState.Closed)
            {
                _surveyLogSession = null;
                CurrentLogSettings = null;
            }
        }

        public override ISurveyLogSession RunningSurveyLogSession
        {
            get { return _surveyLogSession; }
            set { _surveyLogSession = value; }
        }

        public override LogSettings CurrentLogSettings { get; set; }

        /// <summary>
        /// Written only for fast static sessions, and that stored value is what
        /// StartFastStaticSession receives.
        /// </summary>
        public override double LogInterval { get; set; }

        /// <summary>
        /// Updated from each accepted status record; StartSurvey reads it together with _isWaiting
        /// to decide whether a survey is running.
        /// </summary>
        public override bool IsLoggingActive { get; set; }

        /// <summary>
        /// Starts the survey.
        /// </summary>
        /// <param name="logSettings">The log settings.</param>
        /// <returns>ISurveyLogSession.</returns>
        public override ISurveyLogSession StartSurvey(LogSettings logSettings)
        {
            // Sensor errors are thrown before any state changes. After that, any failure clears
            // the settings and session and disables monitoring before the exception is rethrown,
            // mapped or unchanged, except while a survey is still running: that one keeps its
            // session, monitoring and previous settings.
            _sensor.ThrowSensorErrors();
            // Kept so that a start rejected while a survey runs can restore that survey's
            // settings.
            LogSettings runningLogSettings = CurrentLogSettings;
            try
            {
                // Set before the private overload runs, because that overload reads the settings
                // from this property and not from a parameter.
                CurrentLogSettings = logSettings;
                ISurveyLogSession newSession = StartSurvey();

                // Null comes back for a session type without a branch, or for LoadNextSurvey when
                // no session was rebuilt during the wait; either case becomes an exception here.
                if (newSession == null)
                {
                    throw new OperationNotSupportedException("No session created");
                }
                return newSession;
            }
            catch (CarpoException e)
            {
                // A CarpoException clears settings, session and monitor even when a survey was
                // running before the call; the running-survey case below applies only to other
                // exceptions.
                CurrentLogSettings = null;
                _surveyLogSession = null;
                DisableLogEvents();
                throw CarpoExceptionMapper.MapException(e);
            }
            catch (Exception)
            {
                // Typical case: "Survey is already running." from the private overload. The
                // session rebuilt from receiver status is kept, and the settings of that running
                // survey come back.
                if (_surveyLogSession != null && (IsLoggingActive || _isWaiting))
                {
                    CurrentLogSettings = runningLogSettings;
                    throw;
                }
                CurrentLogSettings = null;
                _surveyLogSession = null;
                DisableLogEvents();
                throw;
            }
        }

        /// <summary>
        /// Starts the survey.
        /// </summary>
        /// <returns>ISurveyLogSession.</returns>
        private ISurveyLogSession StartSurvey()
        {
            // Null settings throw NullReferenceException on the first property access, and the
            // generic catch of the public method handles that.
            LogSettings ls = CurrentLogSettings;

            // Paused-state logging skips every running-survey check and all parameter validation.
            // It only starts the monitor and returns a generic session, replacing any held one.
            if (ls.LogSessionType == SurveyLogSessionType.LogDataInPausedState)
            {
                EnableLogEvents();
                _surveyLogSession = new SurveyLogSession(this);
                CurrentLogSettings = ls;
                return _surveyLogSession;
            }
            else
            {
                // This first check uses the session held before the call and the logging flags
                // from the last record received.
                if (_surveyLogSession != null)
                {
                    if (IsLoggingActive || _isWaiting)
                    {
                        if (ls.LogSessionType != SurveyLogSessionType.LoadNextSurvey)
                        {
                            throw new OperationNotSupportedException("Survey is already running.");
                        }
                    }
                }
            }

            // The held session is dropped and the signal reset, so the callback rebuilds the
            // session from receiver status alone. If no record arrives within 1000 ms, the checks
            // below see a null session and flags from older records.
            _surveyLogSession = null;
            _nextLogEvent.Reset();
            EnableLogEvents();
            // The timeout result is not checked; execution continues whether or not a record
            // arrived.
            _nextLogEvent.WaitOne(1000);
            // Second check, now against the session and flags rebuilt from the record received
            // during the wait.
            if (_surveyLogSession != null)
            {
                if (IsLoggingActive || _isWaiting)
                {
                    if (ls.LogSessionType != SurveyLogSessionType.LoadNextSurvey)
                    {
                        throw new OperationNotSupportedException("Survey is already running.");
                    }
                }
            }

            // LoadNextSurvey attaches to a survey the receiver already runs and sends no commands.
            // With nothing running, the monitor is stopped again before the throw.
            if (ls.LogSessionType == SurveyLogSessionType.LoadNextSurvey)
            {
                if (!IsLoggingActive && !_isWaiting)
                {
                    DisableLogEvents();
                    throw new OperationNotSupportedException("No running Survey detected.");
                }

                CurrentLogSettings = ls;
                return _surveyLogSession;
            }

            // Every remaining type requires an antenna height with a height configuration and a
            // non-zero interval, including types without a branch below, which pass these checks
            // and then return null.
            var ph = ls.GetLogParameter<ILogAntennaHeightParameter>(LogParameterType.LogAntennaHeight);
            if (ph == null || ph.HeightConfiguration == null)
            {
                throw new ArgumentException("Antenna height and Measurement method is not defined.", "log settings");
            }

            var logInterval = ls.GetLogParameter<ILogIntervalParameter>(LogParameterType.LogInterval);
            if (logInterval == null || logInterval.Interval == 0)
            {
                throw new ArgumentException("Log interval is not defined.", "log settings");
            }


            // Single static and scheduled static share validation and the receiver call; they
            // differ only in start time and session class.
            if (ls.LogSessionType == SurveyLogSessionType.MeasureSingleStaticPoint || ls.LogSessionType == SurveyLogSessionType.LoadNextScheduledSurvey)
            {
                var duration = ls.GetLogParameter<ILogDurationParameter>(LogParameterType.LogDuration);
                if (duration == null)
                {
                    throw new ArgumentException("Invalid log duration value in settings.", "log settings");
                }

                // Zero is passed when no scheduled start applies, including a scheduled survey
                // whose settings lack a start time parameter.
                UInt32 utcGps = 0;
                if (ls.LogSessionType == SurveyLogSessionType.LoadNextScheduledSurvey)
                {
                    var startTime = ls.GetLogParameter<ILogStartTimeParameter>(LogParameterType.LogStartTime);
                    if (startTime != null)
                    {
                        DateTime utcStartTime = startTime.StartTime;
                        if (utcStartTime < DateTime.UtcNow)
                        {
                            throw new ArgumentException("Invalid log start time value in settings.", "log settings");
                        }

                        // Whole seconds since the GPS epoch in the code, truncated by the cast;
                        // for example, a start 90.7 seconds after the epoch gives 90.
                        TimeSpan t = utcStartTime - new DateTime(1980, 1, 6);
                        if (t.TotalSeconds >= 0)
                        {
                            utcGps = (UInt32)t.TotalSeconds;
                        }
                        else
                        {
                            throw new ArgumentException("Invalid log start time value in settings.", "log settings");
                        }
                    }
                }

                // Name and code fall back to the literal DEFAULT when the parameter is absent or
                // its text is empty.
                string name = "DEFAULT";
                var stationName = ls.GetLogParameter<ILogPointNameParameter>(LogParameterType.LogPointName);
                if (stationName != null && !string.IsNullOrEmpty(stationName.Name))
                {
                    name = stationName.Name;
                }

                string code = "DEFAULT";
                var stationCode = ls.GetLogParameter<ILogPointCodeParameter>(LogParameterType.LogPointCode);
                if (stationCode != null && !string.IsNullOrEmpty(stationCode.Code))
                {
                    code = stationCode.Code;
                }

                // The session object is built first but stored only after both receiver calls
                // succeed, so a failed call does not store it.
                ISurveyLogSession newSession;
                if (ls.LogSessionType == SurveyLogSessionType.LoadNextScheduledSurvey)
                {
                    newSession = new ScheduledStaticSingleSurveyLogSession(this);
                }
                else
                {
                    newSession = new StaticSingleSurveyLogSession(this);
                }
                // Static logging is forced before the session command is sent.
                SwitchToStaticMode();
                // Duration and interval reach the receiver unchanged; only the antenna height
                // method is converted.
                MeasureStaticPoint(utcGps, duration.Duration, logInterval.Interval, name, code, ph.HeightConfiguration);
                _surveyLogSession = newSession;
                CurrentLogSettings = ls;

                return newSession;
            }
            else if (ls.LogSessionType == SurveyLogSessionType.MeasureFastStaticPoint)
            {
                LogInterval = logInterval.Interval;
                // Unlike sessions rebuilt by the status callback, this session carries the
                // requested height configuration.
                var newSession = new FastStaticSurveyLogSession(this, ph.HeightConfiguration);
                // Commands run in order: roving mode, antenna height, then session start; a
                // failure stops the commands after it.
                SwitchToRovingMode();
                _sensor.Wrapper.SetAntennaHeight(ph.HeightConfiguration.AntennaHeight,
                    MapMeasurementMethod(ph.HeightConfiguration.MeasurementMethod));
                // Defaults are 1200, 900 and 480 for the 4, 5 and 6 satellite times. A fast static
                // time parameter replaces all three together, and its values are not checked.
                UInt32 st4 = 20 * 60;
                UInt32 st5 = 15 * 60;
                UInt32 st6 = 8 * 60;
                var ffst = ls.GetLogParameter<ILogFastStaticTimeParameter>(LogParameterType.LogFastStaticTime);
                if (ffst != null)
                {
                    st4 = ffst.Time4SV;
                    st5 = ffst.Time5SV;
                    st6 = ffst.Time6SV;
                }

                try
                {
                    _sensor.Wrapper.StartFastStaticSession(LogInterval, st4, st5, st6);
                }
                catch (CarpoException e)
                {
                    // The mapped exception then passes through the catch blocks of the public
                    // method like any other failure.
                    throw CarpoExceptionMapper.MapException(e);
                }
                _surveyLogSession = newSession;
                CurrentLogSettings = ls;
                return _surveyLogSession;
            }

            // Reached only for session types other than the five handled above.
            return null;
        }


        /// <summary>
        /// Ends the survey.
        /// </summary>
        public override void EndSurvey()
        {
            // State is cleared only after StopSession succeeds; a receiver error there leaves
            // session, settings and monitor as they were.
            _sensor.ThrowSensorErrors();
            try
            {
                _sensor.Wrapper.StopSession();
                _surveyLogSession = null;
                CurrentLogSettings = null;
                DisableLogEvents();
                // Clears any signal still pending from records received before the monitor
                // stopped.
                _nextLogEvent.Reset();
            }
            catch (CarpoException e)
            {
                throw CarpoExceptionMapper.MapException(e);
            }
        }

        /// <summary>
        /// The five types StartSurvey has branches for; any other value fails in StartSurvey.
        /// </summary>
        public override IEnumerable<SurveyLogSessionType> ListSupportedSessionTypes()
        {
            yield return SurveyLogSessionType.MeasureSingleStaticPoint;
            yield return SurveyLogSessionType.LoadNextScheduledSurvey;
            yield return SurveyLogSessionType.MeasureFastStaticPoint;
            yield return SurveyLogSessionType.LoadNextSurvey;
            yield return SurveyLogSessionType.LogDataInPausedState;
        }

        /// <summary>
        /// Parameters StartSurvey reads for each type. Attaching and paused logging read none;
        /// every other type, including unlisted ones, gets antenna height and interval, plus
        /// type-specific parameters.
        /// </summary>
        public override IEnumerable<LogParameterType> ListSupportedSurveyLogParameters(SurveyLogSessionType surveyLogSessionType)
        {
            if (surveyLogSessionType != SurveyLogSessionType.LoadNextSurvey && surveyLogSessionType != SurveyLogSessionType.LogDataInPausedState)
            {
                yield return LogParameterType.LogAntennaHeight;
                yield return LogParameterType.LogInterval;

                if (surveyLogSessionType == SurveyLogSessionType.MeasureSingleStaticPoint)
                {
                    yield return LogParameterType.LogDuration;
                    yield return LogParameterType.LogPointName;
                    yield return LogParameterType.LogPointCode;
                }
                else if (surveyLogSessionType == SurveyLogSessionType.LoadNextScheduledSurvey)
                {
                    yield return LogParameterType.LogDuration;
                    yield return LogParameterType.LogStartTime;
                    yield return LogParameterType.LogPointName;
                    yield return LogParameterType.LogPointCode;
                }
                else if (surveyLogSessionType == SurveyLogSessionType.MeasureFastStaticPoint)
                {
                    // Optional: without it, StartSurvey uses its built-in defaults.
                    yield return LogParameterType.LogFastStaticTime;
                }
            }
        }

        private void EnableLogEvents()
        {
            try
            {
                // The flag is set before the receiver call, so records may be accepted even when
                // StartLoggingMonitor then throws.
                _logmonitorSubcription = true;
                _sensor.Wrapper.StartLoggingMonitor();
            }
            catch (CarpoException e)
            {
                throw CarpoExceptionMapper.MapException(e);
            }

        }

        private void DisableLogEvents()
        {
            try
            {
                // The flag is cleared first, so the callback ignores records from this point on,
                // even if stopping the monitor on the receiver fails.
                _logmonitorSubcription = false;
                _sensor.Wrapper.StopLoggingMonitor();
            }
            catch (CarpoException e)
            {
                throw CarpoExceptionMapper.MapException(e);
            }
        }


        public override SurveyMotionState CurrentSurveyMotionState
        {
            get { return _currentSurveyMotionState; }
            set { _currentSurveyMotionState = value; }
        }



        /// <summary>
        /// Pause and resume skip the sensor error check and leave the held session and flags
        /// untouched.
        /// </summary>
        public void SuspendMeasurement()
        {
            try
            {
                _sensor.Wrapper.SuspendLogging();
            }
            catch (CarpoException e)
            {
                throw CarpoExceptionMapper.MapException(e);
            }
        }

        public void ResumeMeasurement()
        {
            try
            {
                _sensor.Wrapper.ResumeLogging();
            }
            catch (CarpoException e)
            {
                throw CarpoExceptionMapper.MapException(e);
            }
        }

        /// <summary>
        /// StartSurvey uses this for fast static sessions; like SwitchToStaticMode, it does not run
        /// the sensor error check.
        /// </summary>
        public void SwitchToRovingMode()
        {
            try
            {
                _sensor.Wrapper.ForceRovingLogging();
            }
            catch (CarpoException e)
            {
                throw CarpoExceptionMapper.MapException(e);
            }
        }

        public void SwitchToStaticMode()
        {
            try
            {
                _sensor.Wrapper.ForceStaticLogging();
            }
            catch (CarpoException e)
            {
                throw CarpoExceptionMapper.MapException(e);
            }
        }

        /// <summary>
        /// Sends only the start command; unlike StartSurvey, it changes no state held in this
        /// class.
        /// </summary>
        public void MeasureFastStaticPoint()
        {
            _sensor.ThrowSensorErrors();
            try
            {
                _sensor.Wrapper.StartFastStatic();
            }
            catch (CarpoException e)
            {
                throw CarpoExceptionMapper.MapException(e);
            }
        }

        public void StoreFastStaticPoint(string pointName, string pointCode, AntennaHeightConfiguration antennaHeightOverride)
        {
            _sensor.ThrowSensorErrors();
            // Height and method are read before the try, so a null override throws
            // NullReferenceException, and an unmapped method throws ArgumentOutOfRangeException
            // without mapping.
            double ah = antennaHeightOverride.AntennaHeight;
            var mm = MapMeasurementMethod(antennaHeightOverride.MeasurementMethod);
            try
            {
                _sensor.Wrapper.SaveFastStatic(pointName, pointCode, ah, mm);

            }
            catch (CarpoException e)
            {
                throw CarpoExceptionMapper.MapException(e);
            }
        }

        /// <summary>
        /// Same conversions and error behaviour as StoreFastStaticPoint, with the receiver's cancel
        /// command instead of save.
        /// </summary>
        public void CancelMeasurement(string pointName, string pointCode, AntennaHeightConfiguration antennaHeightOverride)
        {
            _sensor.ThrowSensorErrors();
            double ah = antennaHeightOverride.AntennaHeight;
            var mm = MapMeasurementMethod(antennaHeightOverride.MeasurementMethod);
            try
            {
                _sensor.Wrapper.CancelFastStatic(pointName, pointCode, ah, mm);

            }
            catch (CarpoException e)
            {
                throw CarpoExceptionMapper.MapException(e);
            }
        }

        public void CancelMeasurement()
        {
            _sensor.ThrowSensorErrors();
            try
            {
                // Cancels with empty name and code, zero height and raw method value 0, which is
                // not one of the values MapMeasurementMethod produces.
                _sensor.Wrapper.CancelFastStatic("", "", 0, 0);

            }
            catch (CarpoException e)
            {
                throw CarpoExceptionMapper.MapException(e);
            }

        }

        /// <summary>
        /// StartSurvey passes 0 when no start time applies and GPS-epoch seconds otherwise; the
        /// other values reach the receiver unchanged apart from the height method conversion.
        /// </summary>
        public void MeasureStaticPoint(uint gpsStarttime, uint loggingTime, double loggingInterval, string stationName,
            string code, AntennaHeightConfiguration antennaHeightOverride)
        {
            _sensor.ThrowSensorErrors();
            double ah = antennaHeightOverride.AntennaHeight;
            var mm = MapMeasurementMethod(antennaHeightOverride.MeasurementMethod);
            try
            {
                _sensor.Wrapper.StartSingleStaticSession(gpsStarttime, loggingTime, loggingInterval, stationName, code, ah,
                    mm);
            }
            catch (CarpoException e)
            {
                throw CarpoExceptionMapper.MapException(e);
            }
        }

        /// <summary>
        /// Turns each known method into the receiver's signed byte value. A method without a case
        /// throws ArgumentOutOfRangeException, whose parameter name is the given text, before any
        /// receiver call.
        /// </summary>
        private static sbyte MapMeasurementMethod(MeasurementMethod measurementMethod)
        {
            switch (measurementMethod)
            {
                case MeasurementMethod.UNKNOWN:
                    return 86;
                case MeasurementMethod.BiPod:
                    return 48;
                case MeasurementMethod.Tripod:
                    return 49;
                case MeasurementMethod.vertH:
                    return 50;
                case MeasurementMethod.slopH:
                    return 51;
                case MeasurementMethod.Detail:
                    return 52;
                case MeasurementMethod.Tribrach:
                    return 53;
                case MeasurementMethod.minCntr:
                    return 54;
                case MeasurementMethod.True:
                    return 55;
                case MeasurementMethod.Slant:
                    return 56;
                case MeasurementMethod.sideH:
                    return 57;

                default:
                    throw new ArgumentOutOfRangeException("Measurement method.");
            }
        }


        public void Fire_DataLoggingInfoUpdateEvent(GnssDataLoggingInfo dataLoggingInfo)
        {
            // While the monitor flag is off, a record changes nothing; a StartSurvey waiting then
            // runs into its full timeout.
            if(!_logmonitorSubcription)
            {
                return;
            }
            // Only the value 1 counts as active.
            IsLoggingActive = dataLoggingInfo.LoggingActive == 1;
            IList<ILogInfo> newLis = new List<ILogInfo>();
            var surveyMode = MapSurveyMode(dataLoggingInfo.SurveyMode);
            if (surveyMode != null)
            {
                newLis.Add(new LogSurveyMode(surveyMode.Value));
            }

            SurveyType? surveyType = null;
            SurveyMotionState? surveyMotionState = null;
            // In suspended mode, survey type and motion state are not reported. A mode that maps
            // to null is not treated as suspended, so those items are still reported.
            if (surveyMode != SurveyMode.LogSuspended)
            {
                surveyType = MapSurveyType(dataLoggingInfo.SurveyType);
                if (surveyType != null)
                {
                    newLis.Add(new LogSurveyType(surveyType.Value));
                }
                surveyMotionState = MapDynamics(dataLoggingInfo.Dynamics);
                if (surveyMotionState != null)
                {
                    newLis.Add(new LogSurveyMotionState(surveyMotionState.Value));
                }
            }


            var freeMem = dataLoggingInfo.FreeMem;
            // Log state and free memory go into every accepted record; the other items appear only
            // when mapped or non-zero.
            newLis.Add(new LogState(IsLoggingActive ? LogActivityState.Active : LogActivityState.Inactive ));
            newLis.Add(new AvailableMemory(freeMem));
            var sessionState = MapSessionState(dataLoggingInfo.Session);
            if (sessionState != null)
            {
                newLis.Add(new LogSessionState(sessionState.Value));
            }
            // Reset for each record; set again below only when this record creates a scheduled
            // session from a Waiting state.
            _isWaiting = false;
            // A session is created only when none is held, and its class follows the reported
            // survey type. The type takes priority over session state, so a Waiting state with a
            // mapped type still gives a non-scheduled session; when suspended, the type stays null
            // and the session state decides.
            if (_surveyLogSession == null)
            {
                if (surveyType != null)
                {
                    if (surveyType.Value == SurveyType.SingleStatic)
                    {
                        _surveyLogSession = new StaticSingleSurveyLogSession(this);
                    }
                    else if (surveyType.Value == SurveyType.FastStatic)
                    {
                        _surveyLogSession = new FastStaticSurveyLogSession(this, null);
                    }
                    else
                    {
                        _surveyLogSession = new SurveyLogSession(this);
                    }
                }
                else if (sessionState != null && sessionState.Value == SessionState.Waiting)
                {
                    _surveyLogSession = new ScheduledStaticSingleSurveyLogSession(this);
                    _isWaiting = true;
                }
                else
                {
                    _surveyLogSession = new SurveyLogSession(this);
                }
            }
            // The hard cast throws InvalidCastException if the held session, which
            // RunningSurveyLogSession can set from outside, is not a SurveyLogSessionBase.
            var ls = (SurveyLogSessionBase) _surveyLogSession;

            // Zero means no start time. Otherwise the GPS seconds are added to the epoch; for
            // example, 90 gives 90 seconds after it.
            if (dataLoggingInfo.StartLoggingGPSTime != 0)
            {
                var utc = new DateTime(1980, 1, 6).AddSeconds(dataLoggingInfo.StartLoggingGPSTime);
                newLis.Add(new LogStartTime(utc));
            }
            if (!String.IsNullOrEmpty(dataLoggingInfo.CurrentFile))
            {
                // Size is reported as 0, and Created comes from the record's GnssTime, not from
                // the file.
                var fileInfo = new ReceiverFileInfo()
                {
                    FileName = dataLoggingInfo.CurrentFile,
                    Created = new DateTime(1980, 1, 6).AddSeconds(dataLoggingInfo.GnssTime),
                    Size = 0
                };

                newLis.Add(new LogFileInfo(fileInfo));

                // The session's file info is replaced only when the file name changes, so its
                // Created value stays that of the first record naming this file.
                if (ls.LogFileInfo == null || ls.LogFileInfo.FileName != fileInfo.FileName)
                {
                    ls.LogFileInfo = fileInfo;
                }

            }

            // Time to go is sent only when it is non-negative, the mode is not suspended and some
            // logging time has accrued; for example, TimeToGo 0 with LoggingTime 5 is still sent.
            if (dataLoggingInfo.TimeToGo >= 0)
            {
                if (surveyMode != SurveyMode.LogSuspended && dataLoggingInfo.LoggingTime > 0)
                {
                    newLis.Add(new LogTimeToGo(dataLoggingInfo.TimeToGo));
                }
            }

            if (dataLoggingInfo.LoggingTime > 0)
            {
                newLis.Add(new LogTime(dataLoggingInfo.LoggingTime));
            }


            // This check uses the raw receiver type, so fast static times are sent even in
            // suspended mode while a fast static type is reported; all three times at zero send
            // nothing.
            if (dataLoggingInfo.SurveyType == TGBPP.PP_SurveyType.PP_ST_FASTSTATIC && (dataLoggingInfo.LoggingTimeSV4 + dataLoggingInfo.LoggingTimeSV5 + dataLoggingInfo.LoggingTimeSV6) > 0)
            {
                newLis.Add(new LogTimeFastStatic(dataLoggingInfo.LoggingTimeSV4, dataLoggingInfo.LoggingTimeSV5, dataLoggingInfo.LoggingTimeSV6));
            }

            var lic = new LogInfoContainer(newLis);
            // The session is updated before the signal, so a waiting StartSurvey sees the session,
            // IsLoggingActive and _isWaiting as this record left them.
            ls.OnLogInfoUpdate(lic);
            _nextLogEvent.Set();
        }

        /// <summary>
        /// Receiver modes without a case map to null, and the caller then leaves the item out
        /// instead of failing.
        /// </summary>
        private SurveyMode? MapSurveyMode(TGBPP.PP_SurveyMode surveyMode)
        {
            switch (surveyMode)
            {
                case TGBPP.PP_SurveyMode.PP_SM_SUSPEND:
                    return Interfaces.Gnss.DataLog.SurveyMode.LogSuspended;
                case TGBPP.PP_SurveyMode.PP_SM_LOG:
                    return Interfaces.Gnss.DataLog.SurveyMode.SaveLog;
                case TGBPP.PP_SurveyMode.PP_SM_SLEEP:
                    return Interfaces.Gnss.DataLog.SurveyMode.Sleep;
                case TGBPP.PP_SurveyMode.PP_SM_ROVRTK:
                    return Interfaces.Gnss.DataLog.SurveyMode.RealtimeKinematic;
            }
            return null;
        }

        /// <summary>
        /// A null type also means no session class is chosen from the type, so the session state
        /// decides instead.
        /// </summary>
        private SurveyType? MapSurveyType(TGBPP.PP_SurveyType surveyType)
        {
            switch (surveyType)
            {
                case TGBPP.PP_SurveyType.PP_ST_STATIC:
                    return Interfaces.Gnss.DataLog.SurveyType.Static;
                case TGBPP.PP_SurveyType.PP_ST_SINGLEPOINTSTATIC:
                    return Interfaces.Gnss.DataLog.SurveyType.SingleStatic;
                case TGBPP.PP_SurveyType.PP_ST_FASTSTATIC:
                    return Interfaces.Gnss.DataLog.SurveyType.FastStatic;
                case TGBPP.PP_SurveyType.PP_ST_ROVING:
                    return Interfaces.Gnss.DataLog.SurveyType.Roving;
            }
            return null;
        }

        /// <summary>
        /// Only Waiting affects session creation; Closed and Inprogress are only reported.
        /// </summary>
        private SessionState? MapSessionState(TGBPP.PP_SessionState sessionState)
        {
            switch (sessionState)
            {
                case TGBPP.PP_SessionState.PP_ST_WAIT:
                    return Brimeto.Brasatec.Interfaces.Gnss.DataLog.SessionState.Waiting;
                case TGBPP.PP_SessionState.PP_ST_CLOSED:
                    return Brimeto.Brasatec.Interfaces.Gnss.DataLog.SessionState.Closed;
                case TGBPP.PP_SessionState.PP_ST_INPROGRESS:
                    return Brimeto.Brasatec.Interfaces.Gnss.DataLog.SessionState.Inprogress;
            }
            return null;
        }

        /// <summary>
        /// PP_DS_STATIC maps to Ready. Values without a case give null and no motion item. The
        /// result is only reported and is never stored in CurrentSurveyMotionState.
        /// </summary>
        private static SurveyMotionState? MapDynamics(TGBPP.PP_DynamicState dynamics)
        {
            switch (dynamics)
            {
                case TGBPP.PP_DynamicState.PP_DS_STATIC:
                    return Interfaces.Gnss.DataLog.SurveyMotionState.Ready;
                case TGBPP.PP_DynamicState.PP_DS_KINEMATIC:
                    return Interfaces.Gnss.DataLog.SurveyMotionState.Kinematic;
                case TGBPP.PP_DynamicState.PP_DS_MOVING:
                    return Interfaces.Gnss.DataLog.SurveyMotionState.Moving;
                case TGBPP.PP_DynamicState.PP_DS_SETTLED:
                    return Interfaces.Gnss.DataLog.SurveyMotionState.Settled;
                case TGBPP.PP_DynamicState.PP_DS_ONFIXEDPOINT:
                    return Interfaces.Gnss.DataLog.SurveyMotionState.OnFixedPoint;
            }
            return null;
        }
    }
}
