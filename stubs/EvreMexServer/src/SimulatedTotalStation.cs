// Stand-in for the native EvreMex device server, written from the calls 016 (DriverServerBase) makes.
// A plain stand-in that lets the project's code run, not a rebuild of the device.
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace EvreMex
{
    /// <summary>
    /// A simulated total station, as LoadTotalStationByInterface gives it. It keeps its pointing
    /// (horizontal and vertical angle), instrument mode (autolock, measurement mode, target type),
    /// laser, compensator, tilt, battery and settings, measures the slope distance to what its line
    /// of sight hits in its Scene, and reports through _ITotalStationEvents from its own event
    /// thread: an Update after each measurement, after ReadyForCommand, after moves and mode
    /// changes, once a second while instrument events are on, and at the tracking rate while a
    /// tracking measurement mode is set. Angles are in radians, distances in metres.
    /// This file holds what 016 needs to connect, measure, aim and search; the settings and the
    /// members answered as unsupported are in SimulatedTotalStation.Settings.cs.
    /// </summary>
    public partial class SimulatedTotalStation : ITotalStation, IConnectionPointContainer
    {
        /// <summary>Fastest servo turn, radians per second.</summary>
        public const double MaxServoSpeed = Math.PI / 2;

        /// <summary>Autolock takes a target within this angle of the line of sight.</summary>
        private const double LockField = 0.02;

        private const int StatusPeriodMs = 1000;

        private readonly object _lock = new object();
        private readonly EventPump _pump = new EventPump("Simulated total station events");
        private readonly ConnectionPoint<_ITotalStationEvents> _events;
        private readonly TSType _type;
        private readonly TSLinklayer _linkLayer;
        private readonly string _linkKey;
        private readonly string _serial;
        private readonly Scene _scene = new Scene();

        private bool _connected;
        private bool _eventsOn;
        private int _tickGeneration;
        private DateTime _connectedSince;
        private double _batteryAtConnect = 86.0;
        private bool _batteryLowReported;

        // Pointing in the instrument's own frame; readings add the orientation and the offset.
        private double _rawHz;
        private double _rawV;
        private double _orientation;
        private double _haOffset;
        private double _joystickHz;
        private double _joystickV;
        private DateTime _joystickSince;
        private double _focusDistance = double.NaN;

        private TSAutolockMode _autolockMode = TSAutolockMode.TSNoLockMode;
        private TSMeasurementMode _measurementMode = TSMeasurementMode.TSMeasurementModeStandardPrecise;
        private TSTargetType _targetType = TSTargetType.ttPrism;
        private TSActiveSearchType _searchType = TSActiveSearchType.atNoSearch;
        private int _targetId;
        private bool _prismCorrection;
        private double _targetSize;
        private bool _locked;
        private double _searchWindowHz = 0.35;
        private double _searchWindowV = 0.17;

        private bool _compensator = true;
        private readonly double _tiltX = 0.00012;
        private readonly double _tiltY = -0.00008;

        internal SimulatedTotalStation(TSType type, TSLinklayer linkLayer, string linkKey, string serial)
        {
            _type = type;
            _linkLayer = linkLayer;
            _linkKey = linkKey;
            _serial = string.IsNullOrEmpty(serial) ? ModelNumber.ToString("D4") + "0417" : serial;
            _events = new ConnectionPoint<_ITotalStationEvents>(this);

            // Set up aimed at the prism, face 1.
            _rawHz = _scene.PrismHz;
            _rawV = _scene.PrismV;
        }

        private int ModelNumber
        {
            get
            {
                switch (_type)
                {
                    case TSType.TTT_5600_TYPE: return 5600;
                    case TSType.TTT_FOCUS_30_TYPE: return 30;
                    case TSType.TTT_SPS_ROBOTIC_TYPE: return 930;
                    case TSType.TTT_M3_TYPE: return 3;
                    case TSType.TTT_PLT_TYPE: return 300;
                    default: return 7;
                }
            }
        }

        private string InstrumentName
        {
            get
            {
                switch (_type)
                {
                    case TSType.TTT_5600_TYPE: return "Simulated 5600";
                    case TSType.TTT_FOCUS_30_TYPE: return "Simulated Focus 30";
                    case TSType.TTT_SPS_ROBOTIC_TYPE: return "Simulated SPS Robotic";
                    case TSType.TTT_M3_TYPE: return "Simulated M3";
                    case TSType.TTT_PLT_TYPE: return "Simulated PLT";
                    default: return "Simulated S Series";
                }
            }
        }

        #region IConnectionPointContainer

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new COMException("EnumConnectionPoints", StandInError.NotImplemented);
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != ConnectionPoint<_ITotalStationEvents>.Iid)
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
                    throw StandInError.Make(StandInError.AlreadyConnected, "The total station is already connected");
                }

                if (!SimulatedDeviceManager.OpenLink(_linkKey, this))
                {
                    throw StandInError.Make(StandInError.PortBusy, "The link " + _linkLayer + " is in use by another device");
                }
            }

            SimulatedDeviceManager.WakeLink(_linkKey, this, Callback);

            lock (_lock)
            {
                _connected = true;
                _connectedSince = DateTime.UtcNow;
                _batteryLowReported = false;
            }
        }

        public void RestartInstrument()
        {
            CheckConnected();
            ResetTotalStation();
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
                _joystickHz = _joystickV = 0;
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
            return _serial;
        }

        public string GetFW()
        {
            return "2.10.5";
        }

        string IGenericDevice.GetType()
        {
            return InstrumentName;
        }

        public string GetDeviceName()
        {
            return InstrumentName + " " + _serial;
        }

        public bool InstrumentNeedsService()
        {
            return RuntimeHoursLeft() <= 0;
        }

        /// <summary>
        /// Starts or stops the instrument's events: on, the station reports its state at once and
        /// then once a second (or at the tracking rate).
        /// </summary>
        public void StartInstrumentEvents(bool on)
        {
            CheckConnected();
            lock (_lock)
            {
                _eventsOn = on;
            }

            RestartTicks();
            if (on)
            {
                PostUpdate(20, 0);
            }
        }

        #endregion

        #region Measurement

        public void MeasureAnglesAndDistance(_IProgressReport Callback)
        {
            CheckConnected();
            TotalStationUpdate update = MeasureNow(TSDataAvailable.TSHz | TSDataAvailable.TSV | TSDataAvailable.TSDist, true);
            int duration = MeasurementDuration(ref update);
            _pump.Post(duration, () => Fire(update));
        }

        public void MeasureAnglesOnly(_IProgressReport Callback)
        {
            CheckConnected();
            TotalStationUpdate update = MeasureNow(TSDataAvailable.TSHz | TSDataAvailable.TSV, true);
            _pump.Post(50, () => Fire(update));
        }

        /// <summary>
        /// The instrument answers with an Update of its current angles and state.
        /// </summary>
        public void ReadyForCommand()
        {
            CheckConnected();
            PostUpdate(50, 0);
        }

        public TSMeasurementMode GetMeasurementMode()
        {
            return _measurementMode;
        }

        public void SetMeasurementMode(TSMeasurementMode mode)
        {
            CheckConnected();
            lock (_lock)
            {
                _measurementMode = mode;
            }

            RestartTicks();
        }

        public void SetCompleteInstrumentMode(TSAutolockMode ALMode, TSMeasurementMode Mode, TSTargetType TargetType, TSActiveSearchType SearchType, int TargetId, bool PrismCorrection)
        {
            CheckConnected();
            lock (_lock)
            {
                _autolockMode = ALMode;
                _measurementMode = Mode;
                _targetType = TargetType;
                _searchType = SearchType;
                _targetId = TargetId;
                _prismCorrection = PrismCorrection;
                UpdateLock();
            }

            RestartTicks();
            PostUpdate(50, 0);
        }

        public void SetCompleteInstrumentModeEx(TSAutolockMode ALMode, TSMeasurementMode Mode, TSTargetType TargetType, double TargetSize)
        {
            CheckConnected();
            lock (_lock)
            {
                _autolockMode = ALMode;
                _measurementMode = Mode;
                _targetType = TargetType;
                _targetSize = TargetSize;
                UpdateLock();
            }

            RestartTicks();
            PostUpdate(50, 0);
        }

        public void GetCompleteInstrumentMode(out TSAutolockMode ALMode, out TSMeasurementMode Mode, out TSTargetType TargetType, out TSActiveSearchType SearchType, out int TargetId, out bool PrismCorrection)
        {
            CheckConnected();
            lock (_lock)
            {
                ALMode = _autolockMode;
                Mode = _measurementMode;
                TargetType = _targetType;
                SearchType = _searchType;
                TargetId = _targetId;
                PrismCorrection = _prismCorrection;
            }
        }

        #endregion

        #region Servo

        public void TurnTo(double horizontalAngle, double verticalAngle)
        {
            CheckConnected();
            lock (_lock)
            {
                StopJoystickMotion();
                _rawHz = Angles.Normalize(horizontalAngle - _orientation - _haOffset);
                _rawV = verticalAngle;
                UpdateLock();
            }

            PostUpdate(20, 0);
        }

        public void TurnToWithAutoFocus(double horizontalAngle, double verticalAngle, double slopeDistance)
        {
            TurnTo(horizontalAngle, verticalAngle);
            _focusDistance = slopeDistance;
        }

        public void TurnToWithSpeed(double horizontalAngle, double verticalAngle, double speed, _IProgressReport Callback)
        {
            CheckConnected();
            double startHz, startV, targetHz, targetV, travel;
            lock (_lock)
            {
                StopJoystickMotion();
                startHz = _rawHz;
                startV = _rawV;
                targetHz = Angles.Normalize(horizontalAngle - _orientation - _haOffset);
                targetV = verticalAngle;
                travel = Math.Max(Math.Abs(AngleDifference(targetHz, startHz)), Math.Abs(targetV - startV));
            }

            // The turn takes travel / speed (at most a second here), reported in steps of 50 ms.
            double seconds = Math.Min(1.0, travel / Math.Max(1e-6, Math.Min(speed, MaxServoSpeed)));
            int steps = Math.Max(1, (int)(seconds / 0.05));
            for (int step = 1; step <= steps; step++)
            {
                double fraction = (double)step / steps;
                lock (_lock)
                {
                    _rawHz = Angles.Normalize(startHz + AngleDifference(targetHz, startHz) * fraction);
                    _rawV = startV + (targetV - startV) * fraction;
                }

                if (Callback != null && !Callback.OnProgressReport((int)(fraction * 100)))
                {
                    lock (_lock)
                    {
                        UpdateLock();
                    }

                    throw StandInError.Make(StandInError.Cancelled, "Turn cancelled");
                }

                Thread.Sleep(50);
            }

            lock (_lock)
            {
                UpdateLock();
            }

            PostUpdate(20, 0);
        }

        public void TurnToWithAutoFocusAndSpeed(double horizontalAngle, double verticalAngle, double slopeDistance, double speed, _IProgressReport Callback)
        {
            TurnToWithSpeed(horizontalAngle, verticalAngle, speed, Callback);
            _focusDistance = slopeDistance;
        }

        /// <summary>
        /// Turns both axes half a circle: the line of sight stays, the face changes.
        /// </summary>
        public void ChangeFace()
        {
            CheckConnected();
            lock (_lock)
            {
                StopJoystickMotion();
                _rawHz = Angles.Normalize(_rawHz + Math.PI);
                _rawV = Angles.FullCircle - _rawV;
            }

            PostUpdate(20, 0);
        }

        public void StartJoystickEx(double HSpeed, double VSpeed)
        {
            CheckConnected();
            lock (_lock)
            {
                StopJoystickMotion();
                _joystickHz = Math.Max(-MaxServoSpeed, Math.Min(MaxServoSpeed, HSpeed));
                _joystickV = Math.Max(-MaxServoSpeed, Math.Min(MaxServoSpeed, VSpeed));
                _joystickSince = DateTime.UtcNow;
                _locked = false;
            }
        }

        public void StopJoystick()
        {
            CheckConnected();
            lock (_lock)
            {
                StopJoystickMotion();
                UpdateLock();
            }

            PostUpdate(20, 0);
        }

        public void AutoFocus(double distance)
        {
            CheckConnected();
            _focusDistance = distance;
        }

        /// <summary>
        /// Sets the horizontal circle so that the current line of sight reads horizontalAngle.
        /// </summary>
        public void SetHA(double horizontalAngle, _IProgressReport Callback)
        {
            CheckConnected();
            lock (_lock)
            {
                StopJoystickMotion();
                _orientation = Angles.Normalize(horizontalAngle - _rawHz - _haOffset);
            }

            PostUpdate(20, 0);
        }

        public void SetHaOffset(double horizontalAngleOffset)
        {
            CheckConnected();
            lock (_lock)
            {
                _haOffset = horizontalAngleOffset;
            }

            PostUpdate(20, 0);
        }

        public double GetHaOffset()
        {
            return _haOffset;
        }

        #endregion

        #region Search

        public void SetSearchWindow(double horizontal, double vertical)
        {
            CheckConnected();
            if (horizontal <= 0 || vertical <= 0)
            {
                throw StandInError.Make(StandInError.InvalidParameter, "The search window must not be empty");
            }

            lock (_lock)
            {
                _searchWindowHz = horizontal;
                _searchWindowV = vertical;
            }
        }

        public void Search(_IProgressReport Callback)
        {
            SearchWindow(Callback);
        }

        public void SearchHorizontal(_IProgressReport Callback)
        {
            SearchWindow(Callback);
        }

        /// <summary>
        /// Sweeps the search window centred on the line of sight. A prism inside it is aimed at
        /// (and locked in an autolock mode); otherwise the search fails with TargetNotFound (2002).
        /// </summary>
        private void SearchWindow(_IProgressReport callback)
        {
            CheckConnected();
            for (int progress = 0; progress <= 100; progress += 20)
            {
                if (callback != null && !callback.OnProgressReport(progress))
                {
                    throw StandInError.Make(StandInError.Cancelled, "Search cancelled");
                }

                Thread.Sleep(30);
            }

            lock (_lock)
            {
                StopJoystickMotion();
                bool face2 = _rawV > Math.PI;
                double hz = face2 ? Angles.Normalize(_rawHz - Math.PI) : _rawHz;
                double v = face2 ? Angles.FullCircle - _rawV : _rawV;
                bool inWindow = IsCooperativeTarget()
                    && Math.Abs(AngleDifference(_scene.PrismHz, hz)) <= _searchWindowHz / 2
                    && Math.Abs(_scene.PrismV - v) <= _searchWindowV / 2;
                if (!inWindow)
                {
                    throw StandInError.Make(StandInError.TargetNotFound, "No target found in the search window");
                }

                AimAtPrism();
                _locked = IsAutolockMode();
            }

            PostUpdate(20, 0);
        }

        #endregion

        #region Simulation

        private void CheckConnected()
        {
            if (!_connected)
            {
                throw StandInError.Make(StandInError.NotConnected, "The total station is not connected");
            }
        }

        private bool IsCooperativeTarget()
        {
            return _targetType != TSTargetType.ttDirectReflex;
        }

        private bool IsAutolockMode()
        {
            switch (_autolockMode)
            {
                case TSAutolockMode.TSAutolock:
                case TSAutolockMode.TSAutoPosition:
                case TSAutolockMode.TSTrackAutolock:
                case TSAutolockMode.TSTrackOneShot:
                case TSAutolockMode.atrPowerlockFinelock:
                case TSAutolockMode.atrPowerlockLongrangeFinelock:
                    return true;
                default:
                    return false;
            }
        }

        private static bool IsTrackingMode(TSMeasurementMode mode)
        {
            return mode == TSMeasurementMode.TSTracking || mode == TSMeasurementMode.TSTracking10Hz || mode == TSMeasurementMode.TSTracking20Hz;
        }

        private static double AngleDifference(double a, double b)
        {
            double d = Angles.Normalize(a - b);
            return d > Math.PI ? d - Angles.FullCircle : d;
        }

        /// <summary>
        /// In an autolock mode with a prism within the lock field the instrument aims at it and
        /// locks; otherwise it holds no lock. Call under _lock.
        /// </summary>
        private void UpdateLock()
        {
            if (IsAutolockMode() && IsCooperativeTarget() && _scene.AngleToPrism(_rawHz, _rawV) < LockField)
            {
                AimAtPrism();
                _locked = true;
            }
            else
            {
                _locked = false;
            }
        }

        /// <summary>
        /// Points at the prism in the current face. Call under _lock.
        /// </summary>
        private void AimAtPrism()
        {
            if (_rawV > Math.PI)
            {
                _rawHz = Angles.Normalize(_scene.PrismHz + Math.PI);
                _rawV = Angles.FullCircle - _scene.PrismV;
            }
            else
            {
                _rawHz = _scene.PrismHz;
                _rawV = _scene.PrismV;
            }
        }

        /// <summary>
        /// Folds a running joystick motion into the pointing and stops it. Call under _lock.
        /// </summary>
        private void StopJoystickMotion()
        {
            double hz, v;
            CurrentPointing(out hz, out v);
            _rawHz = hz;
            _rawV = v;
            _joystickHz = _joystickV = 0;
        }

        private void CurrentPointing(out double rawHz, out double rawV)
        {
            rawHz = _rawHz;
            rawV = _rawV;
            if (_joystickHz != 0 || _joystickV != 0)
            {
                double seconds = (DateTime.UtcNow - _joystickSince).TotalSeconds;
                rawHz = Angles.Normalize(rawHz + _joystickHz * seconds);
                rawV = Math.Max(0.0, Math.Min(Angles.FullCircle, rawV + _joystickV * seconds));
            }
        }

        private double BatteryLevel()
        {
            if (!_connected)
            {
                return _batteryAtConnect;
            }

            // The battery drains by 1 % every five minutes connected.
            double minutes = (DateTime.UtcNow - _connectedSince).TotalMinutes;
            return Math.Max(0.0, Math.Round(_batteryAtConnect - minutes / 5.0, 1));
        }

        /// <summary>
        /// The state part of an Update: angles as read (with the circle orientation and offset;
        /// the vertical angle carries the tilt along the line of sight when the compensator is
        /// off), tilt, lock, battery and pressure.
        /// </summary>
        private TotalStationUpdate State(TSDataAvailable available)
        {
            lock (_lock)
            {
                double rawHz, rawV;
                CurrentPointing(out rawHz, out rawV);
                double tiltAlongSight = _tiltX * Math.Sin(rawHz) + _tiltY * Math.Cos(rawHz);
                return new TotalStationUpdate
                {
                    Available = available,
                    Hz = Angles.Normalize(rawHz + _orientation + _haOffset),
                    V = _compensator ? rawV : rawV + tiltAlongSight,
                    SD = double.NaN,
                    EDMAccuracy = double.NaN,
                    EDMAccuracyPPM = double.NaN,
                    EDMStandardDeviation = double.NaN,
                    AngleAccuracyHA = double.NaN,
                    AngleAccuracyVA = double.NaN,
                    TiltState = _compensator ? TiltState.TiltOk : TiltState.TiltInvalid,
                    TiltX = _tiltX,
                    TiltY = _tiltY,
                    TargetLocked = _locked ? 1 : 0,
                    BatteryLevel = BatteryLevel(),
                    PowerSource = PowerSourceInstrument.PSI_INTERNAL_BATTERY,
                    Pressure = IsSSeries ? 1013.25 : 0.0,
                    Camera = 0,
                    Action = TSCurrentAction.TS_ACTION_NONE,
                };
            }
        }

        /// <summary>
        /// Measures along the current line of sight. A cooperative target (any prism type) must be
        /// hit or locked, else NoTarget (2000) when throwIfNoTarget, or TSTargetLost otherwise; a
        /// direct reflex measures the first surface, flagged TSDistanceInvalidRange when there is
        /// none or it lies outside the DR range sector.
        /// </summary>
        private TotalStationUpdate MeasureNow(TSDataAvailable wanted, bool throwIfNoTarget)
        {
            TotalStationUpdate update = State(wanted & (TSDataAvailable.TSHz | TSDataAvailable.TSV));
            update.AngleAccuracyHA = 4.8e-6;
            update.AngleAccuracyVA = 4.8e-6;
            if ((wanted & TSDataAvailable.TSDist) == 0)
            {
                return update;
            }

            lock (_lock)
            {
                double rawHz, rawV;
                CurrentPointing(out rawHz, out rawV);
                if (IsCooperativeTarget())
                {
                    if (!_locked && !_scene.HitsPrism(rawHz, rawV))
                    {
                        if (throwIfNoTarget)
                        {
                            throw StandInError.Make(StandInError.NoTarget, "No target in the line of sight");
                        }

                        update.Available |= TSDataAvailable.TSTargetLost;
                        return update;
                    }

                    update.SD = _scene.PrismDistance;
                    update.Available |= TSDataAvailable.TSDist;
                    if (_prismCorrection)
                    {
                        update.Available |= TSDataAvailable.TSPrismCorr;
                    }
                }
                else
                {
                    double sd = _scene.SurfaceDistance(rawHz, rawV);
                    update.SD = sd;
                    if (double.IsNaN(sd) || sd < _drRangeMin || sd > _drRangeMax)
                    {
                        update.Available |= TSDataAvailable.TSDistanceInvalidRange;
                        return update;
                    }

                    update.Available |= TSDataAvailable.TSDist;
                }

                // Accuracy in mm + ppm by mode and target.
                double mm = IsCooperativeTarget() ? 1.0 : 2.0;
                if (_measurementMode == TSMeasurementMode.TSMeasurementModeStandardFast)
                {
                    mm = 4.0;
                }
                else if (IsTrackingMode(_measurementMode))
                {
                    mm = 10.0;
                }

                update.EDMAccuracy = mm;
                update.EDMAccuracyPPM = 2.0;
                update.EDMStandardDeviation = (mm + 2.0 * update.SD / 1000.0) / 1000.0;
            }

            return update;
        }

        private void PostUpdate(int delayMilliseconds, TSDataAvailable available)
        {
            _pump.Post(delayMilliseconds, () => Fire(State(available)));
        }

        private void Fire(TotalStationUpdate update)
        {
            if (!_connected)
            {
                return;
            }

            _events.Fire(sink =>
            {
                TotalStationUpdate data = update;
                sink.Update(ref data);
            });
        }

        private void FireConnectionUpdate(COMError state)
        {
            _events.Fire(sink => sink.TSConnectionUpdate(state));
        }

        /// <summary>
        /// (Re)starts the periodic reports for the current events switch and measurement mode.
        /// </summary>
        private void RestartTicks()
        {
            int generation;
            lock (_lock)
            {
                generation = ++_tickGeneration;
                if (!_eventsOn)
                {
                    return;
                }
            }

            _pump.Post(TickPeriod(), () => Tick(generation));
        }

        private int TickPeriod()
        {
            switch (_measurementMode)
            {
                case TSMeasurementMode.TSTracking: return 200;
                case TSMeasurementMode.TSTracking10Hz: return 100;
                case TSMeasurementMode.TSTracking20Hz: return 50;
                default: return StatusPeriodMs;
            }
        }

        /// <summary>
        /// A tracking measurement while a tracking mode is set, otherwise a state report; a
        /// battery that falls below 10 % is reported once.
        /// </summary>
        private void Tick(int generation)
        {
            if (generation != _tickGeneration || !_connected || !_eventsOn)
            {
                return;
            }

            if (IsTrackingMode(_measurementMode))
            {
                Fire(MeasureNow(TSDataAvailable.TSHz | TSDataAvailable.TSV | TSDataAvailable.TSDist, false));
            }
            else
            {
                Fire(State(0));
            }

            if (!_batteryLowReported && BatteryLevel() < 10)
            {
                _batteryLowReported = true;
                FireConnectionUpdate(COMError.COMError_HW_BatteryLow);
            }

            _pump.Post(TickPeriod(), () => Tick(generation));
        }

        #endregion
    }
}
