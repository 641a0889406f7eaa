// Stand-in for the native EvreMex device server, written from the calls 016 (DriverServerBase) makes.
// A plain stand-in that lets the project's code run, not a rebuild of the device.
using System;
using System.Collections.Generic;
using System.IO;

namespace EvreMex
{
    /// <summary>
    /// Data logging and receiver files of the simulated receiver. One session logs at a time into
    /// a file named after its station (or session); a single static session scheduled for a later
    /// GPS time waits until then, and one with a logging time stops by itself when it has run.
    /// StopSession closes the file into the receiver's memory (120 bytes per logged epoch), which
    /// all simulated receivers of the process share. While the logging monitor runs it reports
    /// GPSDataLoggingInfoUpdate at once and then every interval seconds. Files are listed one per
    /// GPSReceiverFileListUpdate (the last one marked), deleted, and imported into a folder on
    /// this machine with progress through the caller's _IProgressReport.
    /// </summary>
    public partial class SimulatedGnssReceiver
    {
        private const uint Memory = 64u * 1024 * 1024;
        private const int BytesPerEpoch = 120;
        private const int Busy = 0x3F0;

        private sealed class ReceiverFile
        {
            public string Name;
            public uint Created;
            public uint Size;
        }

        private static readonly List<ReceiverFile> Files = new List<ReceiverFile>();

        private bool _monitorOn;
        private int _monitorGeneration;
        private bool _logging, _waiting, _suspended;
        private PP_SurveyType _surveyType = PP_SurveyType.PP_ST_ROVING;
        private PP_DynamicState _dynamics = PP_DynamicState.PP_DS_KINEMATIC;
        private string _currentFile = string.Empty;
        private double _logStart, _loggingInterval = 1;
        private uint _scheduledStart, _loggingDuration, _sv4, _sv5, _sv6;
        private double _occupationStart;
        private double _logAntennaHeight;

        public void StartSession(double loggingInterval)
        {
            CheckConnected();
            lock (_lock)
            {
                OpenLog("DEFAULT", loggingInterval, 0);
            }
        }

        public void StopSession(string sessionName)
        {
            CheckConnected();
            lock (_lock)
            {
                if (!_logging && !_waiting)
                {
                    throw StandInError.Make(StandInError.NotSupported, "No session is logging");
                }

                CloseLog();
            }
        }

        public void SuspendLogging()
        {
            CheckConnected();
            _suspended = true;
        }

        public void ResumeLogging()
        {
            CheckConnected();
            _suspended = false;
        }

        public void StaticLogging()
        {
            CheckConnected();
            _surveyType = PP_SurveyType.PP_ST_STATIC;
            _dynamics = PP_DynamicState.PP_DS_STATIC;
        }

        public void RovingLogging()
        {
            CheckConnected();
            _surveyType = PP_SurveyType.PP_ST_ROVING;
            _dynamics = PP_DynamicState.PP_DS_KINEMATIC;
        }

        public void StartFastStaticSession(double loggingInterval, int timeMeasSV4, int timeMeasSV5, int timeMeasSV6)
        {
            CheckConnected();
            lock (_lock)
            {
                OpenLog("FSTATIC", loggingInterval, 0);
                _surveyType = PP_SurveyType.PP_ST_FASTSTATIC;
                _dynamics = PP_DynamicState.PP_DS_MOVING;
                _sv4 = (uint)timeMeasSV4;
                _sv5 = (uint)timeMeasSV5;
                _sv6 = (uint)timeMeasSV6;
            }
        }

        /// <summary>
        /// Starts occupying a fast static point.
        /// </summary>
        public void StartFastStatic()
        {
            CheckConnected();
            lock (_lock)
            {
                if (!_logging || _surveyType != PP_SurveyType.PP_ST_FASTSTATIC)
                {
                    throw StandInError.Make(StandInError.NotSupported, "No fast static session is logging");
                }

                _occupationStart = GpsNow();
                _dynamics = PP_DynamicState.PP_DS_ONFIXEDPOINT;
            }
        }

        public void SaveFastStatic(string stationName, string code, double antennaHeight, sbyte measurementMethodIndex)
        {
            EndOccupation();
        }

        public void CancelFastStatic(string stationName, string code, double antennaHeight, sbyte measurementMethodIndex)
        {
            EndOccupation();
        }

        public void StartSingleStaticSession(PP_ScheduleType scheduleType, string sessionName, uint gpsStartTime, uint loggingTime, double loggingInterval, string stationName, string code, double antennaHeight, sbyte measurementMethodIndex)
        {
            CheckConnected();
            lock (_lock)
            {
                if (_logging || _waiting)
                {
                    throw StandInError.Make(Busy, "A session is already logging");
                }

                _logAntennaHeight = antennaHeight;
                OpenLog(string.IsNullOrEmpty(stationName) ? sessionName : stationName, loggingInterval, loggingTime);
                _surveyType = PP_SurveyType.PP_ST_SINGLEPOINTSTATIC;
                _dynamics = PP_DynamicState.PP_DS_STATIC;
                if (scheduleType == PP_ScheduleType.ptGpsTime && gpsStartTime > GpsNow())
                {
                    _logging = false;
                    _waiting = true;
                    _scheduledStart = gpsStartTime;
                }
            }
        }

        public void SetAntennaForLogging(double antennaHeight, sbyte measurementMethod)
        {
            CheckConnected();
            _logAntennaHeight = antennaHeight;
        }

        public void StartLoggingMonitor(string sessionName, int interval)
        {
            CheckConnected();
            int generation;
            lock (_lock)
            {
                _monitorOn = true;
                generation = ++_monitorGeneration;
            }

            _pump.Post(0, () => MonitorTick(generation, Math.Max(1, interval) * 1000));
        }

        public void StopLoggingMonitor()
        {
            CheckConnected();
            lock (_lock)
            {
                _monitorOn = false;
                _monitorGeneration++;
            }
        }

        /// <summary>
        /// Lists the waiting or logging session, if any, as the receiver's one named session.
        /// </summary>
        public void ReadNamedSession()
        {
            CheckConnected();
            var session = new GPSSessionList
            {
                SessionName = Bytes(_currentFile, 32),
                NameLength = Math.Min(_currentFile.Length, 32),
                ScheduleType = _waiting ? PP_ScheduleType.ptGpsTime : PP_ScheduleType.ptWhenPowerOn,
                StartLoggingGPSTime = _waiting ? _scheduledStart : (uint)_logStart,
                LoggingTime = _loggingDuration,
                LoggingInterval = _loggingInterval,
                Active = _logging ? 1 : 0,
                Last = 1,
            };
            _pump.Post(0, () => _events.Fire(sink =>
            {
                GPSSessionList data = session;
                sink.GPSSessionListUpdate(ref data);
            }));
        }

        public void DeleteNamedSession(string sessionName)
        {
            DeleteAllNamedSession();
        }

        public void DeleteAllNamedSession()
        {
            CheckConnected();
            _waiting = false;
        }

        public void ReadReceiverFileList()
        {
            CheckConnected();
            var entries = new List<GPSReceiverFileList>();
            lock (Files)
            {
                foreach (ReceiverFile file in Files)
                {
                    entries.Add(new GPSReceiverFileList { File = Bytes(file.Name, 260), FileLength = file.Name.Length, Created = file.Created, Size = file.Size });
                }
            }

            if (entries.Count == 0)
            {
                entries.Add(new GPSReceiverFileList { File = new sbyte[260] });
            }

            GPSReceiverFileList last = entries[entries.Count - 1];
            last.Last = 1;
            entries[entries.Count - 1] = last;
            foreach (GPSReceiverFileList entry in entries)
            {
                GPSReceiverFileList copy = entry;
                _pump.Post(0, () => _events.Fire(sink =>
                {
                    GPSReceiverFileList data = copy;
                    sink.GPSReceiverFileListUpdate(ref data);
                }));
            }
        }

        public void DeleteReceiverFile(string file)
        {
            CheckConnected();
            lock (Files)
            {
                if (Files.RemoveAll(f => f.Name == file) == 0)
                {
                    throw StandInError.Make(StandInError.InvalidParameter, "No file " + file + " on the receiver");
                }
            }
        }

        /// <summary>
        /// Copies the receiver file src into the folder destination (written with a trailing '\'
        /// by the caller) on this machine.
        /// </summary>
        public void TransferReceiverFile(_IProgressReport Callback, string src, string destination, uint sizeOfTransferFile)
        {
            CheckConnected();
            ReceiverFile file;
            lock (Files)
            {
                file = Files.Find(f => f.Name == src);
            }

            if (file == null)
            {
                throw StandInError.Make(StandInError.InvalidParameter, "No file " + src + " on the receiver");
            }

            string path = Path.Combine(destination.TrimEnd('\\', '/'), src);
            var content = new byte[file.Size];
            for (int i = 0; i < content.Length; i++)
            {
                content[i] = (byte)(i % BytesPerEpoch);
            }

            try
            {
                Report(Callback, ProgressReportTypes.NORMAL, 0, 50, 100);
            }
            catch
            {
                File.Delete(path);
                throw;
            }

            File.WriteAllBytes(path, content);
        }

        private void OpenLog(string name, double loggingInterval, uint loggingTime)
        {
            if (loggingInterval <= 0)
            {
                throw StandInError.Make(StandInError.InvalidParameter, "Logging interval must be positive");
            }

            string stem = name.Length > 8 ? name.Substring(0, 8) : name;
            lock (Files)
            {
                _currentFile = string.Format("{0}{1:000}.T02", stem, Files.Count + 1);
            }

            _logging = true;
            _waiting = _suspended = false;
            _logStart = GpsNow();
            _loggingInterval = loggingInterval;
            _loggingDuration = loggingTime;
            _sv4 = _sv5 = _sv6 = 0;
            _occupationStart = 0;
        }

        private void CloseLog()
        {
            if (_logging)
            {
                var file = new ReceiverFile
                {
                    Name = _currentFile,
                    Created = (uint)_logStart,
                    Size = (uint)((Math.Floor((GpsNow() - _logStart) / _loggingInterval) + 1) * BytesPerEpoch),
                };
                lock (Files)
                {
                    Files.Add(file);
                }
            }

            _logging = _waiting = _suspended = false;
            _currentFile = string.Empty;
            _surveyType = PP_SurveyType.PP_ST_ROVING;
            _dynamics = PP_DynamicState.PP_DS_KINEMATIC;
        }

        private void EndOccupation()
        {
            CheckConnected();
            lock (_lock)
            {
                if (_occupationStart == 0)
                {
                    throw StandInError.Make(StandInError.NotSupported, "No fast static point is being occupied");
                }

                _occupationStart = 0;
                _dynamics = PP_DynamicState.PP_DS_MOVING;
            }
        }

        /// <summary>
        /// Starts a scheduled session when its time has come and ends one that has logged its
        /// time. Call under _lock.
        /// </summary>
        private void EpochLogging()
        {
            double now = GpsNow();
            if (_waiting && now >= _scheduledStart)
            {
                _waiting = false;
                _logging = true;
                _logStart = now;
            }
            else if (_logging && _loggingDuration > 0 && now - _logStart >= _loggingDuration)
            {
                CloseLog();
            }
        }

        private void MonitorTick(int generation, int periodMilliseconds)
        {
            GPSDataLoggingInfo info;
            lock (_lock)
            {
                if (!_connected || !_monitorOn || generation != _monitorGeneration)
                {
                    return;
                }

                info = LoggingInfo();
            }

            _events.Fire(sink =>
            {
                GPSDataLoggingInfo data = info;
                sink.GPSDataLoggingInfoUpdate(ref data);
            });
            _pump.Post(periodMilliseconds, () => MonitorTick(generation, periodMilliseconds));
        }

        private GPSDataLoggingInfo LoggingInfo()
        {
            double now = GpsNow();
            uint used;
            lock (Files)
            {
                used = 0;
                foreach (ReceiverFile file in Files)
                {
                    used += file.Size;
                }
            }

            uint elapsed = _logging ? (uint)(now - _logStart) : 0;
            int timeToGo = -1;
            if (_logging && _loggingDuration > 0)
            {
                timeToGo = (int)(_loggingDuration - Math.Min(elapsed, _loggingDuration));
            }
            else if (_occupationStart > 0)
            {
                // Occupation time needed with the satellites in use now.
                int inUse = Sky.CountInUse(Sky.Now(InUse));
                uint needed = inUse >= 6 ? _sv6 : inUse == 5 ? _sv5 : _sv4;
                timeToGo = (int)Math.Max(0, needed - (now - _occupationStart));
            }

            return new GPSDataLoggingInfo
            {
                GPSTime = now,
                LoggingActive = _logging ? 1 : 0,
                CurrentFile = Bytes(_currentFile, 260),
                FileLength = _currentFile.Length,
                StartLoggingGPSTime = _waiting ? _scheduledStart : _logging ? (uint)_logStart : 0,
                LoggingTime = elapsed,
                LoggingTimeSV4 = _sv4,
                LoggingTimeSV5 = _sv5,
                LoggingTimeSV6 = _sv6,
                TimeToGo = timeToGo,
                FreeMem = Memory - Math.Min(used, Memory),
                SurveyMode = _suspended ? PP_SurveyMode.PP_SM_SUSPEND : _logging ? PP_SurveyMode.PP_SM_LOG : _rover ? PP_SurveyMode.PP_SM_ROVRTK : PP_SurveyMode.PP_SM_SLEEP,
                SurveyType = _surveyType,
                Session = _waiting ? PP_SessionState.PP_ST_WAIT : _logging ? PP_SessionState.PP_ST_INPROGRESS : PP_SessionState.PP_ST_CLOSED,
                Dynamics = _dynamics,
            };
        }

        private static sbyte[] Bytes(string text, int length)
        {
            var bytes = new sbyte[length];
            for (int i = 0; i < text.Length && i < length; i++)
            {
                bytes[i] = (sbyte)text[i];
            }

            return bytes;
        }
    }
}
