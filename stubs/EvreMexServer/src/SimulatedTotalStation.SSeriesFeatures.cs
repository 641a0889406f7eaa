// Stand-in for the native EvreMex device server, written from the calls 016 (DriverServerBase) makes.
// A plain stand-in that lets the project's code run, not a rebuild of the device.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;

namespace EvreMex
{
    /// <summary>
    /// The S series' second face display, internal radio, WiFi access point, start-up mode,
    /// communication check and green high power laser, and the calibrations (compensator,
    /// collimation, trunnion axis, autolock, green laser) with the stored calibration values they
    /// save. Each keeps its state and answers from it and from the caller's input; a value out of
    /// range is refused with InvalidParameter (0x3F2), a call out of order likewise.
    /// The calibrations measure the instrument's actual errors (the constants below); a finished
    /// calibration stores them as the instrument's calibration values, a cancelled one keeps the
    /// old values.
    /// </summary>
    public partial class SimulatedTotalStation
    {
        private const int GlyphWidth = 6;

        // The instrument's actual errors, radians, as a calibration measures them.
        private const double ActualCollimationHz = 0.000030;
        private const double ActualCollimationV = -0.000025;
        private const double ActualTrunnion = 0.000040;
        private const double ActualTrackerHz = 0.000018;
        private const double ActualTrackerV = -0.000009;
        private const double ActualGplHz = 0.000052;
        private const double ActualGplV = -0.000017;

        // Calibration requirements: a vertical angle of 70..110 degrees for the collimation and
        // autolock checks, at most 70 degrees for the trunnion axis, the prism at 20..300 m.
        private const double CalibrationVMin = 70 * Math.PI / 180;
        private const double CalibrationVMax = 110 * Math.PI / 180;
        private const double TrunnionVMax = 70 * Math.PI / 180;
        private const double AutolockDistanceMin = 20.0;
        private const double AutolockDistanceMax = 300.0;

        private const int CalibrationWrongVA = 0x412;
        private const int CalibrationWrongSD = 0x414;
        private const int TimeoutError = 0x3F1;

        // Second face display: what is drawn since the last clear, and what the last update showed.
        private readonly List<string> _drawn = new List<string>();
        private string[] _screen = new string[0];
        private bool _displayLight;

        private int _radioChannel = 1;
        private int _radioNetwork = 1;
        private int _radioNetwork2 = 1;
        private int _monitoringChannel = 31;
        private int _monitoringNetwork = 1;
        private TSStartUpMode _startUpMode = TSStartUpMode.SS_StartupSurvey;

        private uint _wifiChannel = 1;
        private string _wifiName;
        private bool _wifiOpen = true;
        private string _wifiKey = string.Empty;

        private TSGreenHighPowerLaserMode _gplMode = TSGreenHighPowerLaserMode.TSGreenHighPowerLaserOff;
        private DateTime _gplOnSince;
        private double _gplLowPowerSeconds = 41 * 3600;
        private double _gplHighPowerSeconds = 7 * 3600;
        private const double GplServiceHours = 500;

        // Stored calibration values, radians.
        private double _opticalHz = 0.000021;
        private double _opticalV = -0.000034;
        private double _trackerHz = 0.000012;
        private double _trackerV = 0.000008;
        private double _trunnion = 0.000015;
        private double _gplHz = 0.000044;
        private double _gplV = -0.000012;

        // The open calibration and how far it got.
        private string _calibration;
        private int _calibrationStep;
        private double _calibrationDistance;
        private double _calibrationV;
        private bool _gplTiltDone;

        /// <summary>
        /// What the second face display shows since its last UpdateDisplay, one line per element:
        /// "Text 'abc' at x,y" or "Bitmap WxH at x,y, N dark".
        /// </summary>
        public string[] Screen
        {
            get
            {
                lock (_lock)
                {
                    return (string[])_screen.Clone();
                }
            }
        }

        private bool IsSSeries
        {
            get { return _type == TSType.TTT_S_TYPE; }
        }

        /// <summary>
        /// Refuses what on an instrument that is not connected, or not of the S series.
        /// </summary>
        private void CheckSSeries(string what)
        {
            CheckConnected();
            if (!IsSSeries)
            {
                throw StandInError.NotSupportedBy(what);
            }
        }

        private static void Refuse(bool condition, string message)
        {
            if (condition)
            {
                throw StandInError.Make(StandInError.InvalidParameter, message);
            }
        }

        #region Second face display

        public bool GetDisplayLight()
        {
            return _displayLight;
        }

        public void SetDisplayLight(bool on)
        {
            CheckDisplay();
            _displayLight = on;
        }

        public void ClearDisplay()
        {
            CheckDisplay();
            lock (_lock)
            {
                _drawn.Clear();
            }
        }

        /// <summary>
        /// Shows what has been drawn since the last clear.
        /// </summary>
        public void UpdateDisplay()
        {
            CheckDisplay();
            lock (_lock)
            {
                _screen = _drawn.ToArray();
            }
        }

        public void DrawLine(byte startX, byte startY, byte endX, byte endY)
        {
            CheckDisplay();
            Refuse(Math.Max(startX, endX) >= 128 || Math.Max(startY, endY) >= 64, "The line leaves the display");
            lock (_lock)
            {
                _drawn.Add(string.Format("Line {0},{1} to {2},{3}", startX, startY, endX, endY));
            }
        }

        /// <summary>
        /// ASCII text in 6 pixel wide glyphs; it must fit on the 128 pixel line. The bytes are read
        /// from stringPtr; a caller that passes no pointer hands over only the referenced first byte.
        /// </summary>
        public void DrawString(byte x, byte y, ref byte str, long stringPtr, int length)
        {
            CheckDisplay();
            Refuse(length < 1 || x >= 128 || y >= 64, "The text lies outside the display");
            Refuse(x + length * GlyphWidth > 128, "The text does not fit on the display line");
            byte[] text = Copy(ref str, stringPtr, length);
            lock (_lock)
            {
                _drawn.Add(string.Format("Text '{0}' at {1},{2}", System.Text.Encoding.ASCII.GetString(text), x, y));
            }
        }

        /// <summary>
        /// A bitmap in byte columns of 8 rows (bit set = dark), width * ((height + 7) / 8) bytes.
        /// </summary>
        public void DrawBitmap(byte startX, byte startY, byte width, byte height, ref byte rgbBitmap, long bitmapPtr, int length)
        {
            CheckDisplay();
            Refuse(startX + width > 128 || startY + height > 64, "The bitmap leaves the display");
            Refuse(length != width * ((height + 7) / 8), "The bitmap length does not match its size");
            byte[] bits = Copy(ref rgbBitmap, bitmapPtr, length);
            int dark = 0;
            foreach (byte b in bits)
            {
                for (int bit = b; bit != 0; bit &= bit - 1)
                {
                    dark++;
                }
            }

            lock (_lock)
            {
                _drawn.Add(string.Format("Bitmap {0}x{1} at {2},{3}, {4} dark", width, height, startX, startY, dark));
            }
        }

        private static byte[] Copy(ref byte first, long pointer, int length)
        {
            var bytes = new byte[length];
            if (pointer != 0)
            {
                Marshal.Copy(new IntPtr(pointer), bytes, 0, length);
            }
            else if (length > 0)
            {
                bytes[0] = first;
            }

            return bytes;
        }

        private void CheckDisplay()
        {
            CheckSSeries("The second face display");
        }

        #endregion

        #region Radio, start-up mode, WiFi, communication check

        /// <summary>
        /// The internal radio's channel (1..30) and network (1..255) when not in monitoring mode.
        /// </summary>
        public void GetRadio(out int channel, out int network, out int unusedChannel)
        {
            CheckRadio();
            channel = _radioChannel;
            network = _radioNetwork;
            unusedChannel = _radioNetwork2;
        }

        public void SetRadio(int channel, int network, int network2)
        {
            CheckRadio();
            Refuse(channel < 1 || channel > 30, "Radio channel " + channel + " is outside 1..30");
            Refuse(network < 1 || network > 255 || network2 < 1 || network2 > 255, "Radio network " + network + " is outside 1..255");
            _radioChannel = channel;
            _radioNetwork = network;
            _radioNetwork2 = network2;
        }

        /// <summary>
        /// The radio's channel (31..59) and network for the monitoring start-up mode.
        /// </summary>
        public void GetRadioMonitoring(out int channel, out int network)
        {
            CheckRadio();
            channel = _monitoringChannel;
            network = _monitoringNetwork;
        }

        public void SetRadioMonitoring(int channel, int network)
        {
            CheckRadio();
            Refuse(channel < 31 || channel > 59, "Monitoring channel " + channel + " is outside 31..59");
            Refuse(network < 1 || network > 255, "Radio network " + network + " is outside 1..255");
            _monitoringChannel = channel;
            _monitoringNetwork = network;
        }

        public TSStartUpMode GetStartUpMode()
        {
            return _startUpMode;
        }

        public void SetStartUpMode(TSStartUpMode mode)
        {
            CheckRadio();
            Refuse(!Enum.IsDefined(typeof(TSStartUpMode), mode), "Unknown start-up mode " + mode);
            _startUpMode = mode;
        }

        private void CheckRadio()
        {
            CheckSSeries("The internal radio");
        }

        /// <summary>
        /// The access point: channel 0..11, SSID of 1..32 characters, open with no key or WPA2
        /// with a key of 8..63 characters. The SSID starts as the instrument's name and serial.
        /// </summary>
        public void GetWifiParameter(out uint channel, out string name, out bool open, out string key)
        {
            CheckWifi();
            channel = _wifiChannel;
            name = _wifiName ?? ("S-" + _serial);
            open = _wifiOpen;
            key = _wifiKey;
        }

        public void SetWifiParameter(uint channel, string name, bool open, string key, bool changeDirectly)
        {
            CheckWifi();
            Refuse(channel > 11, "WiFi channel " + channel + " is outside 0..11");
            Refuse(string.IsNullOrEmpty(name) || name.Length > 32, "The SSID must have 1..32 characters");
            Refuse(open ? key.Length != 0 : key.Length < 8 || key.Length > 63, "The WPA2 key must have 8..63 characters");
            _wifiChannel = channel;
            _wifiName = name;
            _wifiOpen = open;
            _wifiKey = key;
        }

        private void CheckWifi()
        {
            CheckSSeries("WiFi");
        }

        /// <summary>
        /// Sends bufferSize packets and waits for each echo; a link whose round trip (USB 2 ms,
        /// LAN 5 ms, Bluetooth 15 ms, radio 40 ms) exceeds timeout milliseconds fails with Timeout.
        /// </summary>
        public void CheckCommunicationQuality(int bufferSize, int timeout, bool disconnect)
        {
            CheckConnected();
            Refuse(bufferSize < 1 || timeout < 1, "Packets and timeout must be positive");
            int roundTrip;
            switch (_linkLayer)
            {
                case TSLinklayer.TLL_USB: roundTrip = 2; break;
                case TSLinklayer.TLL_RADIO_SAE232:
                case TSLinklayer.TLL_BLUETOOTH_RADIO_SAE232: roundTrip = 40; break;
                case TSLinklayer.TLL_LAN:
                case TSLinklayer.TLL_PLTLAN: roundTrip = 5; break;
                default: roundTrip = 15; break;
            }

            if (roundTrip > timeout)
            {
                Thread.Sleep(timeout);
                throw StandInError.Make(TimeoutError, "No echo within " + timeout + " ms");
            }

            Thread.Sleep(Math.Min(bufferSize * roundTrip, 200));
        }

        #endregion

        #region Green high power laser

        public void GetGreenHighPowerLaser(out TSGreenHighPowerLaserMode currentMode)
        {
            currentMode = _gplMode;
        }

        public void SetGreenHighPowerLaser(TSGreenHighPowerLaserMode mode)
        {
            CheckGpl();
            lock (_lock)
            {
                FoldGplTime();
                _gplMode = mode;
            }
        }

        /// <summary>
        /// Seconds the laser ran in low power (point) and high power (parallel light, focus) modes;
        /// it needs service after 500 hours of high power.
        /// </summary>
        public void GetGreenHighPowerLaserServiceInfo(out bool needsService, out uint lowPower, out uint highPower)
        {
            CheckGpl();
            lock (_lock)
            {
                FoldGplTime();
                lowPower = (uint)_gplLowPowerSeconds;
                highPower = (uint)_gplHighPowerSeconds;
                needsService = _gplHighPowerSeconds >= GplServiceHours * 3600;
            }
        }

        /// <summary>
        /// Adds the time since the last change to the current mode's counter. Call under _lock.
        /// </summary>
        private void FoldGplTime()
        {
            double seconds = (DateTime.UtcNow - _gplOnSince).TotalSeconds;
            if (_gplMode == TSGreenHighPowerLaserMode.gplModePointLaser)
            {
                _gplLowPowerSeconds += seconds;
            }
            else if (_gplMode != TSGreenHighPowerLaserMode.TSGreenHighPowerLaserOff)
            {
                _gplHighPowerSeconds += seconds;
            }

            _gplOnSince = DateTime.UtcNow;
        }

        private void CheckGpl()
        {
            CheckSSeries("The green high power laser");
        }

        #endregion

        #region Stored calibration values

        public double GetOpticalHorizontalCollimationError()
        {
            return _opticalHz;
        }

        public double GetOpticalVerticalCollimationError()
        {
            return _opticalV;
        }

        public double GetTrackerHorizontalCollimationError()
        {
            return _trackerHz;
        }

        public double GetTrackerVerticalCollimationError()
        {
            return _trackerV;
        }

        public double GetTrunnionError()
        {
            return _trunnion;
        }

        public void GreenHighPowerLaserCalibrationGetValues(out double horizontalCollimationError, out double verticalCollimationError, out double edmHorizontalCollimationError, out double edmVerticalCollimationError)
        {
            horizontalCollimationError = _opticalHz;
            verticalCollimationError = _opticalV;
            edmHorizontalCollimationError = _gplHz;
            edmVerticalCollimationError = _gplV;
        }

        #endregion

        #region Calibrations

        public bool TiltCalibrationAutomaticSupported() { return IsSSeries; }
        public bool AutolockCalibrationSupported() { return IsSSeries; }
        public bool CollimationErrorCalibrationSupported() { return IsSSeries; }
        public bool TrunnionAxisErrorCalibrationSupported() { return IsSSeries; }
        public bool CollimationErrorCalibrationCombinedNeeded() { return false; }
        public bool AutolockCalibrationNeededManualAiming() { return IsSSeries; }

        /// <summary>
        /// Opens calibration name at its first step; Init and Start of the same name go on.
        /// </summary>
        private void Open(string name)
        {
            CheckSSeries("Calibration " + name);
            _calibration = name;
            _calibrationStep = 0;
        }

        /// <summary>
        /// Moves calibration name from step to step + 1; refused when it is not open at step.
        /// </summary>
        private void Advance(string name, int step)
        {
            CheckConnected();
            Refuse(_calibration != name || _calibrationStep != step, name + " calibration step " + (step + 1) + " out of order");
            _calibrationStep = step + 1;
        }

        private void Close(string name)
        {
            CheckConnected();
            Refuse(_calibration != name, "No " + name + " calibration open");
            _calibration = null;
        }

        /// <summary>
        /// Drops calibration name if it is open, keeping the stored values.
        /// </summary>
        private void Cancel(string name)
        {
            CheckConnected();
            if (_calibration == name)
            {
                _calibration = null;
            }
        }

        /// <summary>
        /// The face 1 vertical angle and the distance along the line of sight (the prism, else the
        /// first surface, 0 when nothing is hit); kept for CalibrationGetMeasurement.
        /// </summary>
        private double CalibrationSight(out double distance)
        {
            double rawHz, rawV;
            lock (_lock)
            {
                CurrentPointing(out rawHz, out rawV);
                distance = IsCooperativeTarget()
                    ? (_locked || _scene.HitsPrism(rawHz, rawV) ? _scene.PrismDistance : 0.0)
                    : _scene.SurfaceDistance(rawHz, rawV);
            }

            if (double.IsNaN(distance))
            {
                distance = 0.0;
            }

            _calibrationDistance = distance;
            _calibrationV = rawV;
            return rawV > Math.PI ? Angles.FullCircle - rawV : rawV;
        }

        /// <summary>
        /// Refuses a vertical angle v outside min..max, putting the calibration back at restoreStep.
        /// </summary>
        private void CheckSightV(double v, double min, double max, int restoreStep)
        {
            if (v < min || v > max)
            {
                _calibrationStep = restoreStep;
                throw StandInError.Make(CalibrationWrongVA, "The vertical angle is outside the calibration range");
            }
        }

        private bool OnFace1()
        {
            return _rawV <= Math.PI;
        }

        public void CalibrationGetMeasurement(out double distance, out double verticalAngle, out int unusedCount1, out int unusedCount2)
        {
            CheckConnected();
            distance = _calibrationDistance;
            verticalAngle = _calibrationV;
            unusedCount1 = unusedCount2 = 0;
        }

        // Compensator: Init, Start, Finish.
        public void TiltCalibrationInit() { Open("Tilt"); }
        public void TiltCalibrationStart() { Advance("Tilt", 0); }

        public void TiltCalibrationFinish()
        {
            Advance("Tilt", 1);
            Close("Tilt");
        }

        // Collimation: Start, Measure (both faces at the line of sight), results, Finish or Cancel.
        public void CollimationErrorCalibrationRequirements(out double requirementVAngleMin, out double requirementVAngleMax)
        {
            requirementVAngleMin = CalibrationVMin;
            requirementVAngleMax = CalibrationVMax;
        }

        public void CollimationErrorCalibrationStart() { Open("Collimation"); }

        public void CollimationErrorCalibrationMeasure()
        {
            Advance("Collimation", 0);
            double distance;
            double v = CalibrationSight(out distance);
            CheckSightV(v, CalibrationVMin, CalibrationVMax, 0);
        }

        public void CollimationErrorCalibrationGetResults(out double ha, out double va)
        {
            Refuse(_calibration != "Collimation" || _calibrationStep != 1, "The collimation has not been measured");
            ha = ActualCollimationHz;
            va = ActualCollimationV;
        }

        public void CollimationErrorCalibrationFinish()
        {
            Advance("Collimation", 1);
            Close("Collimation");
            _opticalHz = ActualCollimationHz;
            _opticalV = ActualCollimationV;
        }

        public void CollimationErrorCalibrationCancel() { Cancel("Collimation"); }

        // Trunnion axis: Start, Measure (steep sight, both faces), results, Finish or Cancel.
        public void TrunnionAxisErrorCalibrationRequirements(out double requirementVAngleMax)
        {
            requirementVAngleMax = TrunnionVMax;
        }

        public void TrunnionAxisErrorCalibrationStart() { Open("Trunnion"); }

        public void TrunnionAxisErrorCalibrationMeasure()
        {
            Advance("Trunnion", 0);
            double distance;
            double v = CalibrationSight(out distance);
            CheckSightV(v, 0, TrunnionVMax, 0);
        }

        public void TrunnionAxisErrorCalibrationGetResults(out double trunnionAxisError)
        {
            Refuse(_calibration != "Trunnion" || _calibrationStep != 1, "The trunnion axis has not been measured");
            trunnionAxisError = ActualTrunnion;
        }

        public void TrunnionAxisErrorCalibrationFinish()
        {
            Advance("Trunnion", 1);
            Close("Trunnion");
            _trunnion = ActualTrunnion;
        }

        public void TrunnionAxisErrorCalibrationCancel() { Cancel("Trunnion"); }

        // Autolock (aimed by hand): Init, IgnoreWarning, MeasureF1 locked on the prism in face 1,
        // ChangeFace, MeasureF2 locked in face 2, results, Finish or Cancel.
        public void AutolockCalibrationRequirements(out double requirementDistanceMin, out double requirementDistanceMax, out double requirementVAngleMin, out double requirementVAngleMax)
        {
            requirementDistanceMin = AutolockDistanceMin;
            requirementDistanceMax = AutolockDistanceMax;
            requirementVAngleMin = CalibrationVMin;
            requirementVAngleMax = CalibrationVMax;
        }

        public void AutolockCalibrationInit() { Open("Autolock"); }
        public void AutolockCalibrationIgnoreWarning(bool ignoreWarning) { Advance("Autolock", 0); }
        public void AutolockCalibrationStart() { throw StandInError.NotSupportedBy("AutolockCalibrationStart"); }

        public void AutolockCalibrationMeasureF1()
        {
            Refuse(!OnFace1(), "The autolock calibration starts in face 1");
            MeasureLocked(1);
        }

        public void AutolockCalibrationChangeFace()
        {
            Advance("Autolock", 2);
            ChangeFace();
        }

        public void AutolockCalibrationMeasureF2()
        {
            Refuse(OnFace1(), "The second autolock measurement is in face 2");
            MeasureLocked(3);
        }

        private void MeasureLocked(int step)
        {
            Advance("Autolock", step);
            double distance;
            double v = CalibrationSight(out distance);
            if (!_locked)
            {
                _calibrationStep = step;
                throw StandInError.Make(StandInError.NoTarget, "No target locked");
            }

            if (distance < AutolockDistanceMin || distance > AutolockDistanceMax)
            {
                _calibrationStep = step;
                throw StandInError.Make(CalibrationWrongSD, "The prism distance is outside the calibration range");
            }

            CheckSightV(v, CalibrationVMin, CalibrationVMax, step);
        }

        public void AutolockCalibrationGetResults(out double horizontalCollimationError, out double verticalCollimationError)
        {
            Refuse(_calibration != "Autolock" || _calibrationStep != 4, "The autolock has not been measured in both faces");
            horizontalCollimationError = ActualTrackerHz;
            verticalCollimationError = ActualTrackerV;
        }

        public void AutolockCalibrationFinish()
        {
            Advance("Autolock", 4);
            Close("Autolock");
            _trackerHz = ActualTrackerHz;
            _trackerV = ActualTrackerV;
        }

        public void AutolockCalibrationCancel() { Cancel("Autolock"); }

        // Green laser: Tilt, Start, red laser in face 1, ChangeFace, green laser in face 2,
        // ChangeFace, green laser in face 1, results, Save or Cancel. It measures a surface in
        // direct reflex.
        public void GreenHighPowerLaserCalibrationTilt()
        {
            CheckGpl();
            _gplTiltDone = true;
        }

        public void GreenHighPowerLaserCalibrationStart()
        {
            Refuse(!_gplTiltDone, "The green laser calibration starts after its tilt calibration");
            Open("GreenLaser");
            _gplTiltDone = false;
        }

        public void GreenHighPowerLaserCalibrationMeasureF1RedLaser() { MeasureSurface(0, true); }

        public void GreenHighPowerLaserCalibrationMeasureChangeFace()
        {
            Advance("GreenLaser", _calibrationStep == 1 ? 1 : 3);
            ChangeFace();
        }

        public void GreenHighPowerLaserCalibrationMeasureF2GreenLaser() { MeasureSurface(2, false); }
        public void GreenHighPowerLaserCalibrationMeasureF1GreenLaser() { MeasureSurface(4, true); }

        private void MeasureSurface(int step, bool face1)
        {
            Advance("GreenLaser", step);
            Refuse(OnFace1() != face1, "Green laser measurement in the wrong face");
            double distance;
            CalibrationSight(out distance);
            if (IsCooperativeTarget() || distance <= 0)
            {
                _calibrationStep = step;
                throw StandInError.Make(StandInError.NoTarget, "No surface to measure in direct reflex");
            }
        }

        public void GreenHighPowerLaserCalibrationMeasureGetResults(out double horizontalCollimationError, out double verticalCollimationError, out double edmHorizontalCollimationError, out double edmVerticalCollimationError)
        {
            Refuse(_calibration != "GreenLaser" || _calibrationStep != 5, "The green laser has not been measured");
            horizontalCollimationError = ActualCollimationHz;
            verticalCollimationError = ActualCollimationV;
            edmHorizontalCollimationError = ActualGplHz;
            edmVerticalCollimationError = ActualGplV;
        }

        public void GreenHighPowerLaserCalibrationMeasureSave()
        {
            Advance("GreenLaser", 5);
            Close("GreenLaser");
            _opticalHz = ActualCollimationHz;
            _opticalV = ActualCollimationV;
            _gplHz = ActualGplHz;
            _gplV = ActualGplV;
        }

        public void GreenHighPowerLaserCalibrationMeasureCancel() { Cancel("GreenLaser"); }

        #endregion
    }
}
