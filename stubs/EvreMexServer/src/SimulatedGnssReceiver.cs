// Stand-in for the native EvreMex device server, written from the calls 016 (DriverServerBase) makes.
// A plain stand-in that lets the project's code run, not a rebuild of the device.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace EvreMex
{
    /// <summary>
    /// A simulated GNSS receiver, as LoadGNSSByInterface gives it. Its antenna stands still at one
    /// place (latitude and longitude in degrees, ellipsoidal height in metres). While instrument
    /// events are on it reports through _IGPSInterfaceEvents from its own event thread, at the
    /// position rate (1 Hz unless set): a DataUpdate with an autonomous fix computed from the
    /// satellites in use (tracking mask, enabled systems and satellites), a SatsUpdate, and every
    /// ten seconds a BatteryUpdate. It keeps its tracking parameters, antenna, option keys (16
    /// hexadecimal digits), NMEA configuration and the tilt compensation switch; where it stands
    /// is in SimulatedGnssReceiver.Site.cs, RTK/RTX and the correction links in .Rtk.cs, logging
    /// and receiver files in .Logging.cs, the tilt sensor and its calibrations in .Sensors.cs.
    /// </summary>
    public partial class SimulatedGnssReceiver : IGPSInterface, IConnectionPointContainer
    {
        /// <summary>Available bit of a fix (positions, precisions, DOPs); 004 names only the RTK status bit.</summary>
        private const GPSUpdateFlags PositionAvailable = (GPSUpdateFlags)0x01;

        private const double GpsLeapSeconds = 18;

        /// <summary>Error of an option key that is not 16 hexadecimal digits.</summary>
        private const int UnknownOptionCode = 0x40C;
        private static readonly DateTime GpsEpoch = new DateTime(1980, 1, 6, 0, 0, 0, DateTimeKind.Utc);

        private readonly object _lock = new object();
        private readonly EventPump _pump = new EventPump("Simulated GNSS receiver events");
        private readonly ConnectionPoint<_IGPSInterfaceEvents> _events;
        private readonly string _linkKey;

        private bool _connected;
        private bool _eventsOn;
        private int _tickGeneration;
        private int _ticks;
        private int _epochs;
        private DateTime _connectedSince;
        private double _batteryAtConnect = 92.0;

        // Antenna phase centre.
        private double _latitude = 47.05123;
        private double _longitude = 8.30456;
        private double _height = 480.20;

        private GPSPositionRate _positionRate = GPSPositionRate.gpDataRate_1HZ;
        private bool _rtkStatic;
        private double _minElevation = 10;
        private double _maxPdop = 99;
        private bool _trackGlonass = true, _trackGalileo = true, _trackBeiDou = true, _trackQzss = true, _trackL5 = true, _trackL2C = true;
        private bool _sbas = true;
        private readonly HashSet<string> _disabledSatellites = new HashSet<string>();
        private int _antennaType;
        private string _antennaSerial = string.Empty;
        private readonly List<string> _optionKeys = new List<string>();
        private readonly Dictionary<NMEAMessages, NMEAOutputRate> _nmeaOutput = new Dictionary<NMEAMessages, NMEAOutputRate>();
        private bool _tiltCompensation;
        private double _reducedAntennaHeight;
        private int _sensorCalibrationMaxAge = 30;

        internal SimulatedGnssReceiver(string linkKey)
        {
            _linkKey = linkKey;
            _events = new ConnectionPoint<_IGPSInterfaceEvents>(this);
        }

        #region IConnectionPointContainer

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new COMException("EnumConnectionPoints", StandInError.NotImplemented);
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != ConnectionPoint<_IGPSInterfaceEvents>.Iid)
            {
                throw new COMException("No connection point for " + riid, StandInError.ConnectNoConnection);
            }

            ppCP = _events;
        }

        #endregion

        #region IGenericDevice

        public void Connect(DeviceConnectionFlags ConnectionFlags, _IProgressReport Callback)
        {
            lock (_lock)
            {
                if (_connected)
                {
                    throw StandInError.Make(StandInError.AlreadyConnected, "The receiver is already connected");
                }

                if (!SimulatedDeviceManager.OpenLink(_linkKey, this))
                {
                    throw StandInError.Make(StandInError.PortBusy, "The port is in use by another device");
                }
            }

            SimulatedDeviceManager.WakeLink(_linkKey, this, Callback);

            lock (_lock)
            {
                _connected = true;
                _connectedSince = DateTime.UtcNow;
                _epochs = 0;
            }
        }

        public void RestartInstrument()
        {
            ResetReceiver();
        }

        public void Disconnect()
        {
            lock (_lock)
            {
                if (!_connected)
                {
                    return;
                }

                _batteryAtConnect = BatteryLevel();
                _connected = false;
                _eventsOn = false;
                _tickGeneration++;
            }

            _pump.Clear();
            SimulatedDeviceManager.CloseLink(_linkKey, this);
        }

        public void ReConnect(DeviceConnectionFlags ConnectionFlags, _IProgressReport Callback)
        {
            bool events = _eventsOn;
            Disconnect();
            Connect(ConnectionFlags, Callback);
            if (events)
            {
                StartInstrumentEvents(true);
            }
        }

        public bool IsConnected
        {
            get { return _connected; }
        }

        public string GetSerial()
        {
            return "5711R00417";
        }

        /// <summary>
        /// Version "major.minor-build"; 016 needs the '-' and a major version of at least 4.
        /// </summary>
        public string GetFW()
        {
            return "5.10-1";
        }

        string IGenericDevice.GetType()
        {
            return "Simulated R Series";
        }

        public string GetDeviceName()
        {
            return "Simulated R Series, 5711R00417";
        }

        public bool InstrumentNeedsService()
        {
            return false;
        }

        public void StartInstrumentEvents(bool on)
        {
            CheckConnected();
            int generation;
            lock (_lock)
            {
                _eventsOn = on;
                generation = ++_tickGeneration;
            }

            if (on)
            {
                _pump.Post(20, () => FireBattery());
                _pump.Post(100, () => Tick(generation));
            }
        }

        #endregion

        #region Receiver

        public IGnssCapabilities GetGnssCapabilities()
        {
            CheckConnected();
            return new GnssCapabilities();
        }

        public int GetReceiverID()
        {
            return 105;
        }

        public void SetFastPositionRate(GPSPositionRate positionRate)
        {
            CheckConnected();
            int generation;
            lock (_lock)
            {
                _positionRate = positionRate;
                generation = ++_tickGeneration;
            }

            if (_eventsOn)
            {
                _pump.Post(PeriodMilliseconds(), () => Tick(generation));
            }
        }

        public void SetRTKMotionState(bool GoStatic)
        {
            CheckConnected();
            _rtkStatic = GoStatic;
        }

        public void PowerOff()
        {
            CheckConnected();
            Disconnect();
        }

        /// <summary>
        /// Back to the default tracking parameters, satellites and position rate.
        /// </summary>
        public void ResetReceiver()
        {
            CheckConnected();
            lock (_lock)
            {
                _minElevation = 10;
                _maxPdop = 99;
                _trackGlonass = _trackGalileo = _trackBeiDou = _trackQzss = _trackL5 = _trackL2C = true;
                _sbas = true;
                _disabledSatellites.Clear();
                _positionRate = GPSPositionRate.gpDataRate_1HZ;
            }
        }

        public void GetTrackingParameters(out double minElevation, out double maxPDOP, out bool reserved, out bool trackGlonass, out bool trackGalileo, out bool trackBeiDou, out bool trackQZSS, out bool trackL5, out bool trackL2C)
        {
            CheckConnected();
            lock (_lock)
            {
                minElevation = _minElevation;
                maxPDOP = _maxPdop;
                reserved = true;
                trackGlonass = _trackGlonass;
                trackGalileo = _trackGalileo;
                trackBeiDou = _trackBeiDou;
                trackQZSS = _trackQzss;
                trackL5 = _trackL5;
                trackL2C = _trackL2C;
            }
        }

        public void SetTrackingParameters(double minElevation, double maxPDOP, bool reserved, bool trackGlonass, bool trackGalileo, bool trackBeiDou, bool trackQZSS, bool trackL5, bool trackL2C)
        {
            CheckConnected();
            if (minElevation < 0 || minElevation > 90 || maxPDOP <= 0)
            {
                throw StandInError.Make(StandInError.InvalidParameter, "Elevation mask or PDOP mask out of range");
            }

            lock (_lock)
            {
                _minElevation = minElevation;
                _maxPdop = maxPDOP;
                _trackGlonass = trackGlonass;
                _trackGalileo = trackGalileo;
                _trackBeiDou = trackBeiDou;
                _trackQzss = trackQZSS;
                _trackL5 = trackL5;
                _trackL2C = trackL2C;
            }
        }

        public void EnableSV(int SatelliteNumber, SatelliteSystem SatelliteSystem, bool On)
        {
            CheckConnected();
            lock (_lock)
            {
                string key = SatelliteKey(SatelliteSystem, SatelliteNumber);
                if (On)
                {
                    _disabledSatellites.Remove(key);
                }
                else
                {
                    _disabledSatellites.Add(key);
                }
            }
        }

        public void EnableWAAS(bool On)
        {
            CheckConnected();
            _sbas = On;
        }

        public int GetInternalAntennaType()
        {
            return 0;
        }

        public void SetAntennaType(int NewAntennaID)
        {
            CheckConnected();
            _antennaType = NewAntennaID;
        }

        public string GetAntennaSerialNumber()
        {
            return _antennaSerial;
        }

        public void SetAntennaSerialNumber(string serialNumber)
        {
            CheckConnected();
            _antennaSerial = serialNumber ?? string.Empty;
        }

        public void SetOptionKey(string key)
        {
            CheckConnected();
            if (string.IsNullOrEmpty(key))
            {
                throw StandInError.Make(StandInError.InvalidParameter, "Empty option key");
            }

            if (!System.Text.RegularExpressions.Regex.IsMatch(key, "^[0-9A-Fa-f]{16}$"))
            {
                throw StandInError.Make(UnknownOptionCode, "Unknown option code " + key);
            }

            lock (_lock)
            {
                _optionKeys.Add(key);
            }
        }

        public void ConfigureNMEAOutput(NMEAMessages messageType, NMEAOutputRate outputRate, NMEAPorts port, int baudrate, GPSParity parity)
        {
            CheckConnected();
            lock (_lock)
            {
                _nmeaOutput[messageType] = outputRate;
            }
        }

        /// <summary>
        /// Starts or stops the tilt compensated position; the antenna stands upright, so the
        /// ground point lies reducedAntennaHeight below the antenna.
        /// </summary>
        public void TiltCompPosition(bool bStart, double reducedAntennaHeight)
        {
            CheckConnected();
            _tiltCompensation = bStart;
            _reducedAntennaHeight = reducedAntennaHeight;
        }

        public void SetSensorCalibrationMaxAge(int maxAgeLimit)
        {
            CheckConnected();
            _sensorCalibrationMaxAge = maxAgeLimit;
        }

        #endregion

        #region Simulation

        private void CheckConnected()
        {
            if (!_connected)
            {
                throw StandInError.Make(StandInError.NotConnected, "The receiver is not connected");
            }
        }

        private int PeriodMilliseconds()
        {
            switch (_positionRate)
            {
                case GPSPositionRate.gpDataRate_05HZ: return 2000;
                case GPSPositionRate.gpDataRate_2HZ: return 500;
                default: return 1000;
            }
        }

        private double BatteryLevel()
        {
            if (!_connected)
            {
                return _batteryAtConnect;
            }

            double minutes = (DateTime.UtcNow - _connectedSince).TotalMinutes;
            return Math.Max(0.0, _batteryAtConnect - minutes / 6.0);
        }

        /// <summary>
        /// The key of a satellite in the set of disabled ones.
        /// </summary>
        private static string SatelliteKey(SatelliteSystem system, int number)
        {
            return system + "/" + number;
        }

        private bool InUse(GPSSatelliteDetail detail)
        {
            if (detail.Elevation < _minElevation || _disabledSatellites.Contains(SatelliteKey(detail.SVSystem, detail.SVNumber)))
            {
                return false;
            }

            switch (detail.SVSystem)
            {
                case SatelliteSystem.SS_GLONASS: return _trackGlonass;
                case SatelliteSystem.SS_GALILEO: return _trackGalileo;
                case SatelliteSystem.SS_BEIDOU: return _trackBeiDou;
                case SatelliteSystem.SS_QZSS: return _trackQzss;
                case SatelliteSystem.SS_SBAS: return _sbas;
                default: return true;
            }
        }

        private void Tick(int generation)
        {
            if (generation != _tickGeneration || !_connected || !_eventsOn)
            {
                return;
            }

            GPSSatelliteDetail[] satellites;
            GPSUpdate update;
            lock (_lock)
            {
                satellites = Sky.Now(InUse);
                update = Fix(satellites);
                _ticks++;
            }

            var sats = new GPSSatellites { NumberOfSVs = satellites.Length, Details = satellites };
            _events.Fire(sink =>
            {
                GPSUpdate data = update;
                sink.DataUpdate(ref data);
            });
            _events.Fire(sink =>
            {
                GPSSatellites data = sats;
                sink.SatsUpdate(ref data);
            });
            if (_ticks % 10 == 0)
            {
                FireBattery();
            }

            _pump.Post(PeriodMilliseconds(), () => Tick(generation));
        }

        /// <summary>
        /// An autonomous fix from the satellites in use, with 1 m range error per unit of DOP; no
        /// position with fewer than four satellites or a PDOP above the mask. Call under _lock.
        /// </summary>
        private GPSUpdate Fix(GPSSatelliteDetail[] satellites)
        {
            FollowSite();
            short used = (short)Sky.CountInUse(satellites);

            double gdop, pdop, hdop, vdop;
            bool position = Sky.Dops(satellites, out gdop, out pdop, out hdop, out vdop) && pdop <= _maxPdop;
            double gpsTime = GpsNow();
            var update = new GPSUpdate
            {
                Available = PositionAvailable,
                SolutionType = position ? GPSSolutionType.gsAutonomousPos : GPSSolutionType.gsNoPosition,
                GPSTime = gpsTime,
                LLH = position ? new[] { _latitude, _longitude, _height } : new[] { double.NaN, double.NaN, double.NaN },
                HPrecision = hdop,
                VPrecision = vdop,
                RMS = double.NaN,
                HDOP = hdop,
                VDOP = vdop,
                PDOP = pdop,
                GDOP = gdop,
                NSats = used,
                InitNumber = 0,
                Epochs = position ? ++_epochs : _epochs,
                CorrectionAge = 0,
                rtkStatus = GnssRTKStatus.GPS_RTKSTATUS_SPP_NOBASEINFO,
                TiltCompPos = new GPSTiltCompPosition
                {
                    Valid = _tiltCompensation && position ? 1 : 0,
                    GPSTime = gpsTime,
                    ApcLLH = new[] { _latitude, _longitude, _height },
                    GroundLLH = new[] { _latitude, _longitude, _height - _reducedAntennaHeight },
                    HGroundPrecision = hdop,
                    VGroundPrecision = vdop,
                },
                VelocityData = new GPSVelocity { Valid = position ? 1 : 0 },
            };
            ApplyCorrections(ref update);
            return update;
        }

        private void FireBattery()
        {
            if (!_connected)
            {
                return;
            }

            var battery = new GPSBatteryData
            {
                PowerSource = PowerSourceInstrument.psInternalBattery,
                PercentRemaining = (short)Math.Round(BatteryLevel()),
                RoverBatteryOk = BatteryLevel() >= 10 ? 1 : 0,
                PercentRemainingBase = 0,
                BaseBatteryOk = 0,
            };
            _events.Fire(sink =>
            {
                GPSBatteryData data = battery;
                sink.BatteryUpdate(ref data);
            });
        }

        #endregion
    }
}
