// Stand-in for the native EvreMex device server, written from the calls 016 (DriverServerBase) makes.
// A plain stand-in that lets the project's code run, not a rebuild of the device.
using System;
using System.Globalization;

namespace EvreMex
{
    /// <summary>
    /// The simulated total station's settings (kept and answered back), its fixed instrument data,
    /// and the members of what it does not simulate: their capability flags in TsCapabilities are
    /// false, their "...Supported" queries answer false, their getters a neutral value where 016
    /// reads them without asking the flag first, and the rest throw NotSupported (0x3F3). The
    /// display, radio, WiFi, start-up, communication check, green laser and calibration members
    /// and the stored calibration values are in SimulatedTotalStation.SSeriesFeatures.cs.
    /// </summary>
    public partial class SimulatedTotalStation
    {
        private bool _laser;
        private bool _hpLaser;
        private bool _useWeakSignal;
        private const double DrRangeLimitMin = 1.0;
        private const double DrRangeLimitMax = 1300.0;
        private double _drRangeMin = DrRangeLimitMin;
        private double _drRangeMax = DrRangeLimitMax;
        private double _standardDeviation = 0.001;
        private int _lostTargetScanTimeMs = 2000;
        private int _trackLight;
        private int _reticle;
        private TSStatuslightState _statusRed = TSStatuslightState.SSSL_Off;
        private TSStatuslightState _statusGreen = TSStatuslightState.SSSL_Off;
        private int _statusBrightnessRed = 50;
        private int _statusBrightnessGreen = 50;
        private bool _useInternalPressure;

        // Service: hours run before this session and the service interval.
        private const int RunningHoursBefore = 1234;
        private const int ServiceIntervalHours = 2000;
        private readonly DateTime _lastService = DateTime.Today.AddDays(-120);

        public ITsCapabilities GetTsCapabilities()
        {
            CheckConnected();
            return new TsCapabilities(_type);
        }

        public void GetTSModelNumber(out int modelnumber)
        {
            modelnumber = ModelNumber;
        }

        /// <summary>
        /// The EDM's reference refractive index and carrier wavelength (µm, red laser).
        /// </summary>
        public void GetEDMConstants(out double J, out double N)
        {
            J = 1.0002863;
            N = 0.658;
        }

        public void SetUseInternalPressure(bool on)
        {
            CheckConnected();
            _useInternalPressure = on;
        }

        public void PowerOff()
        {
            CheckConnected();
            Disconnect();
        }

        /// <summary>
        /// Back to the power-on modes and switches; the pointing and circle stay. Reported as
        /// COMError_HW_Reset.
        /// </summary>
        public void ResetTotalStation()
        {
            CheckConnected();
            lock (_lock)
            {
                _autolockMode = TSAutolockMode.TSNoLockMode;
                _measurementMode = TSMeasurementMode.TSMeasurementModeStandardPrecise;
                _targetType = TSTargetType.ttPrism;
                _searchType = TSActiveSearchType.atNoSearch;
                _locked = false;
                _laser = _hpLaser = false;
                _compensator = true;
                StopJoystickMotion();
            }

            RestartTicks();
            _pump.Post(20, () => FireConnectionUpdate(COMError.COMError_HW_Reset));
        }

        /// <summary>
        /// Debug hook: reports the instrument state testCase (a COMError value: 1 no message,
        /// 2 communication, 3 locked, 4 connection lost for a while, 5 connection found,
        /// 6 battery low, 7 radio battery low, 8 reset) through TSConnectionUpdate.
        /// </summary>
        public void SimulateTestCase(int testCase)
        {
            CheckConnected();
            if (!Enum.IsDefined(typeof(COMError), testCase))
            {
                throw StandInError.Make(StandInError.InvalidParameter, "Unknown test case " + testCase);
            }

            _pump.Post(20, () => FireConnectionUpdate((COMError)testCase));
        }

        #region Measurement settings

        public void SetStandardDeviation(double stdDeviation)
        {
            CheckConnected();
            _standardDeviation = stdDeviation;
        }

        public double GetStandardDeviation()
        {
            return _standardDeviation;
        }

        public void SetCompensator(bool enable)
        {
            CheckConnected();
            _compensator = enable;
        }

        public bool GetCompensator()
        {
            return _compensator;
        }

        public bool GetDRMode()
        {
            return _targetType == TSTargetType.ttDirectReflex;
        }

        public void SetUseWeakSignal(bool enable)
        {
            CheckConnected();
            _useWeakSignal = enable;
        }

        public bool GetUseWeakSignal()
        {
            return _useWeakSignal;
        }

        public void SetDRRangeSector(double min, double max)
        {
            CheckConnected();
            if (min < DrRangeLimitMin || max > DrRangeLimitMax || min >= max)
            {
                throw StandInError.Make(StandInError.InvalidParameter, "The DR range sector lies outside its limits");
            }

            _drRangeMin = min;
            _drRangeMax = max;
        }

        public void GetDRRangeSector(out double min, out double max)
        {
            min = _drRangeMin;
            max = _drRangeMax;
        }

        public void GetDRRangeSectorLimit(out double min, out double max)
        {
            min = DrRangeLimitMin;
            max = DrRangeLimitMax;
        }

        public void SetLostTargetScanTime(int milliseconds)
        {
            CheckConnected();
            _lostTargetScanTimeMs = milliseconds;
        }

        public double GetLostTargetScanTime()
        {
            return _lostTargetScanTimeMs;
        }

        #endregion

        #region Lasers and lights

        public void SetLaser(bool enable)
        {
            CheckConnected();
            _laser = enable;
        }

        public bool GetLaser()
        {
            return _laser;
        }

        public void SetHPLaser(bool enable)
        {
            CheckSSeries("SetHPLaser");
            _hpLaser = enable;
        }

        public bool GetHPLaser()
        {
            return _hpLaser;
        }

        public void SetGreenHighPowerLaserServoFocusViaDistance(double SlopeDistance)
        {
            throw StandInError.NotSupportedBy("SetGreenHighPowerLaserServoFocusViaDistance");
        }

        public void SetTrackLight(int mode)
        {
            CheckConnected();
            _trackLight = mode;
        }

        public int GetTrackLight()
        {
            return _trackLight;
        }

        public void SetStatusLight(TSStatuslightState StateRed, TSStatuslightState StateGreen, int LightBrightnessRed, int LightBrightnessGreen)
        {
            CheckConnected();
            _statusRed = StateRed;
            _statusGreen = StateGreen;
            _statusBrightnessRed = LightBrightnessRed;
            _statusBrightnessGreen = LightBrightnessGreen;
        }

        public void GetStatusLight(out TSStatuslightState StateRed, out TSStatuslightState StateGreen, out int LightBrightnessRed, out int LightBrightnessGreen)
        {
            StateRed = _statusRed;
            StateGreen = _statusGreen;
            LightBrightnessRed = _statusBrightnessRed;
            LightBrightnessGreen = _statusBrightnessGreen;
        }

        public void SetReticle(int param)
        {
            CheckConnected();
            _reticle = param;
        }

        #endregion

        #region Instrument data

        private int RunningSeconds()
        {
            double session = _connected ? (DateTime.UtcNow - _connectedSince).TotalSeconds : 0;
            return RunningHoursBefore * 3600 + (int)session;
        }

        private int RuntimeHoursLeft()
        {
            return ServiceIntervalHours - RunningSeconds() / 3600;
        }

        /// <summary>
        /// Running hours, hours left to the service, and the next service
        /// date as dd.MM.yyyy, a year after the last one.
        /// </summary>
        public void GetInstrumentServiceInfo(out int runningHours, out int runtimeHoursLeft, out string nextServiceTime)
        {
            CheckConnected();
            runningHours = RunningSeconds() / 3600;
            runtimeHoursLeft = RuntimeHoursLeft();
            nextServiceTime = _lastService.AddYears(1).ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);
        }

        #endregion

        #region Not simulated: display bubble, stationing, old joystick

        public void DisplayBubble(bool enable) { throw StandInError.NotSupportedBy("DisplayBubble"); }
        public void GetStationingDetails(out sbyte swid, out sbyte majorVersion, out sbyte minorVersion, out short buildNumber, out string date, out string sw, out string stationName, out double stationX, out double stationY, out double stationZ, out string referenceName, out double referenceX, out double referenceY, out double referenceZ, out double angleToReference, out double presetAngle, out double instrumentHeight, out double horzDistance, out double scaleFactor, out string stationDate, out string stationTime, out int flags) { throw StandInError.NotSupportedBy("GetStationingDetails"); }
        public void SetStationingDetails(sbyte SWID, sbyte MajorVersion, sbyte MinorVersion, short BuildNumber, string Date, string SW, string StationName, double StationXCoord, double StationYCoord, double StationZCoord, string ReferenceName, double ReferenceXCoord, double ReferenceYCoord, double ReferenceZCoord, double AngleToReference, double PresetAngle, double InstrumentHeight, double HorzDistance, double ScaleFactor, string StationDate, string StationTime, int Flags) { throw StandInError.NotSupportedBy("SetStationingDetails"); }
        public void StartJoystick(TSJoystickClick joystickClick, TSJoystickSpeed joystickSpeed) { throw StandInError.NotSupportedBy("StartJoystick"); }

        #endregion

        #region Not simulated: zoom, JPEG-only quality, exposure, colour correction, stream mode, multi-target search

        public bool GetAutoZoom() { return false; }
        public void SetAutoZoom(bool enable) { throw StandInError.NotSupportedBy("SetAutoZoom"); }
        public int GetMaxZoomSteps() { return 0; }
        public int GetZoomStep() { return 0; }
        public void SetZoomStep(int zoomStep) { throw StandInError.NotSupportedBy("SetZoomStep"); }
        public void SetPhotoJPEGQuality(int realQuality) { throw StandInError.NotSupportedBy("SetPhotoJPEGQuality"); }
        public void SetVideoAutoExposure(bool enable) { throw StandInError.NotSupportedBy("SetVideoAutoExposure"); }
        public void SetVideoColourCorrection(bool enable) { throw StandInError.NotSupportedBy("SetVideoColourCorrection"); }
        public void SetVideoStreamMode(byte videoStreamMode) { throw StandInError.NotSupportedBy("SetVideoStreamMode"); }
        public void DownloadPicture(int nID, byte doStillImage) { throw StandInError.NotSupportedBy("DownloadPicture"); }

        #endregion
    }
}
