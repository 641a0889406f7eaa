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
    /// reads them without asking the flag first, and the rest throw NotSupported (0x3F3).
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
            CheckConnected();
            if (_type != TSType.TTT_S_TYPE)
            {
                throw StandInError.NotSupportedBy("SetHPLaser");
            }

            _hpLaser = enable;
        }

        public bool GetHPLaser()
        {
            return _hpLaser;
        }

        public void GetGreenHighPowerLaser(out TSGreenHighPowerLaserMode currentMode)
        {
            currentMode = TSGreenHighPowerLaserMode.TSGreenHighPowerLaserOff;
        }

        public void SetGreenHighPowerLaser(TSGreenHighPowerLaserMode mode)
        {
            throw StandInError.NotSupportedBy("SetGreenHighPowerLaser");
        }

        public void SetGreenHighPowerLaserServoFocusViaDistance(double SlopeDistance)
        {
            throw StandInError.NotSupportedBy("SetGreenHighPowerLaserServoFocusViaDistance");
        }

        public void GetGreenHighPowerLaserServiceInfo(out bool needsService, out uint lowPower, out uint highPower)
        {
            throw StandInError.NotSupportedBy("GetGreenHighPowerLaserServiceInfo");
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
        /// Running time (016 reads it as seconds), hours left to the service, and the next service
        /// date as dd.MM.yyyy, a year after the last one.
        /// </summary>
        public void GetInstrumentServiceInfo(out int runningHours, out int runtimeHoursLeft, out string nextServiceTime)
        {
            CheckConnected();
            runningHours = RunningSeconds();
            runtimeHoursLeft = RuntimeHoursLeft();
            nextServiceTime = _lastService.AddYears(1).ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);
        }

        // The instrument's stored calibration values, radians.
        public double GetOpticalHorizontalCollimationError()
        {
            return 0.000021;
        }

        public double GetOpticalVerticalCollimationError()
        {
            return -0.000034;
        }

        public double GetTrackerHorizontalCollimationError()
        {
            return 0.000012;
        }

        public double GetTrackerVerticalCollimationError()
        {
            return 0.000008;
        }

        public double GetTrunnionError()
        {
            return 0.000015;
        }

        #endregion

        #region Not simulated: calibrations

        public bool TiltCalibrationAutomaticSupported() { return false; }
        public bool AutolockCalibrationSupported() { return false; }
        public bool CollimationErrorCalibrationSupported() { return false; }
        public bool TrunnionAxisErrorCalibrationSupported() { return false; }
        public bool CollimationErrorCalibrationCombinedNeeded() { return false; }
        public bool AutolockCalibrationNeededManualAiming() { return false; }

        public void TiltCalibrationInit() { throw StandInError.NotSupportedBy("TiltCalibrationInit"); }
        public void TiltCalibrationStart() { throw StandInError.NotSupportedBy("TiltCalibrationStart"); }
        public void TiltCalibrationFinish() { throw StandInError.NotSupportedBy("TiltCalibrationFinish"); }
        public void AutolockCalibrationInit() { throw StandInError.NotSupportedBy("AutolockCalibrationInit"); }
        public void AutolockCalibrationStart() { throw StandInError.NotSupportedBy("AutolockCalibrationStart"); }
        public void AutolockCalibrationIgnoreWarning(bool ignoreWarning) { throw StandInError.NotSupportedBy("AutolockCalibrationIgnoreWarning"); }
        public void AutolockCalibrationMeasureF1() { throw StandInError.NotSupportedBy("AutolockCalibrationMeasureF1"); }
        public void AutolockCalibrationMeasureF2() { throw StandInError.NotSupportedBy("AutolockCalibrationMeasureF2"); }
        public void AutolockCalibrationChangeFace() { throw StandInError.NotSupportedBy("AutolockCalibrationChangeFace"); }
        public void AutolockCalibrationCancel() { throw StandInError.NotSupportedBy("AutolockCalibrationCancel"); }
        public void AutolockCalibrationFinish() { throw StandInError.NotSupportedBy("AutolockCalibrationFinish"); }
        public void AutolockCalibrationGetResults(out double horizontalCollimationError, out double verticalCollimationError) { throw StandInError.NotSupportedBy("AutolockCalibrationGetResults"); }
        public void AutolockCalibrationRequirements(out double requirementDistanceMin, out double requirementDistanceMax, out double requirementVAngleMin, out double requirementVAngleMax) { throw StandInError.NotSupportedBy("AutolockCalibrationRequirements"); }
        public void CalibrationGetMeasurement(out double distance, out double verticalAngle, out int unusedCount1, out int unusedCount2) { throw StandInError.NotSupportedBy("CalibrationGetMeasurement"); }
        public void CollimationErrorCalibrationStart() { throw StandInError.NotSupportedBy("CollimationErrorCalibrationStart"); }
        public void CollimationErrorCalibrationMeasure() { throw StandInError.NotSupportedBy("CollimationErrorCalibrationMeasure"); }
        public void CollimationErrorCalibrationCancel() { throw StandInError.NotSupportedBy("CollimationErrorCalibrationCancel"); }
        public void CollimationErrorCalibrationFinish() { throw StandInError.NotSupportedBy("CollimationErrorCalibrationFinish"); }
        public void CollimationErrorCalibrationGetResults(out double ha, out double va) { throw StandInError.NotSupportedBy("CollimationErrorCalibrationGetResults"); }
        public void CollimationErrorCalibrationRequirements(out double requirementVAngleMin, out double requirementVAngleMax) { throw StandInError.NotSupportedBy("CollimationErrorCalibrationRequirements"); }
        public void TrunnionAxisErrorCalibrationStart() { throw StandInError.NotSupportedBy("TrunnionAxisErrorCalibrationStart"); }
        public void TrunnionAxisErrorCalibrationMeasure() { throw StandInError.NotSupportedBy("TrunnionAxisErrorCalibrationMeasure"); }
        public void TrunnionAxisErrorCalibrationCancel() { throw StandInError.NotSupportedBy("TrunnionAxisErrorCalibrationCancel"); }
        public void TrunnionAxisErrorCalibrationFinish() { throw StandInError.NotSupportedBy("TrunnionAxisErrorCalibrationFinish"); }
        public void TrunnionAxisErrorCalibrationGetResults(out double trunnionAxisError) { throw StandInError.NotSupportedBy("TrunnionAxisErrorCalibrationGetResults"); }
        public void TrunnionAxisErrorCalibrationRequirements(out double requirementVAngleMax) { throw StandInError.NotSupportedBy("TrunnionAxisErrorCalibrationRequirements"); }
        public void GreenHighPowerLaserCalibrationStart() { throw StandInError.NotSupportedBy("GreenHighPowerLaserCalibrationStart"); }
        public void GreenHighPowerLaserCalibrationTilt() { throw StandInError.NotSupportedBy("GreenHighPowerLaserCalibrationTilt"); }
        public void GreenHighPowerLaserCalibrationMeasureF1RedLaser() { throw StandInError.NotSupportedBy("GreenHighPowerLaserCalibrationMeasureF1RedLaser"); }
        public void GreenHighPowerLaserCalibrationMeasureF1GreenLaser() { throw StandInError.NotSupportedBy("GreenHighPowerLaserCalibrationMeasureF1GreenLaser"); }
        public void GreenHighPowerLaserCalibrationMeasureF2GreenLaser() { throw StandInError.NotSupportedBy("GreenHighPowerLaserCalibrationMeasureF2GreenLaser"); }
        public void GreenHighPowerLaserCalibrationMeasureChangeFace() { throw StandInError.NotSupportedBy("GreenHighPowerLaserCalibrationMeasureChangeFace"); }
        public void GreenHighPowerLaserCalibrationMeasureCancel() { throw StandInError.NotSupportedBy("GreenHighPowerLaserCalibrationMeasureCancel"); }
        public void GreenHighPowerLaserCalibrationMeasureSave() { throw StandInError.NotSupportedBy("GreenHighPowerLaserCalibrationMeasureSave"); }
        public void GreenHighPowerLaserCalibrationGetValues(out double horizontalCollimationError, out double verticalCollimationError, out double edmHorizontalCollimationError, out double edmVerticalCollimationError) { throw StandInError.NotSupportedBy("GreenHighPowerLaserCalibrationGetValues"); }
        public void GreenHighPowerLaserCalibrationMeasureGetResults(out double horizontalCollimationError, out double verticalCollimationError, out double edmHorizontalCollimationError, out double edmVerticalCollimationError) { throw StandInError.NotSupportedBy("GreenHighPowerLaserCalibrationMeasureGetResults"); }

        #endregion

        #region Not simulated: display, radio, WiFi, start-up, stationing, communication check

        public bool GetDisplayLight() { return false; }
        public void SetDisplayLight(bool on) { throw StandInError.NotSupportedBy("SetDisplayLight"); }
        public void DisplayBubble(bool enable) { throw StandInError.NotSupportedBy("DisplayBubble"); }
        public void ClearDisplay() { throw StandInError.NotSupportedBy("ClearDisplay"); }
        public void UpdateDisplay() { throw StandInError.NotSupportedBy("UpdateDisplay"); }
        public void DrawLine(byte startX, byte startY, byte endX, byte endY) { throw StandInError.NotSupportedBy("DrawLine"); }
        public void DrawString(byte x, byte y, ref byte str, long stringPtr, int length) { throw StandInError.NotSupportedBy("DrawString"); }
        public void DrawBitmap(byte startX, byte startY, byte width, byte height, ref byte rgbBitmap, long bitmapPtr, int length) { throw StandInError.NotSupportedBy("DrawBitmap"); }
        public void GetRadio(out int channel, out int network, out int unusedChannel) { throw StandInError.NotSupportedBy("GetRadio"); }
        public void SetRadio(int channel, int network, int network2) { throw StandInError.NotSupportedBy("SetRadio"); }
        public void GetRadioMonitoring(out int channel, out int network) { throw StandInError.NotSupportedBy("GetRadioMonitoring"); }
        public void SetRadioMonitoring(int channel, int network) { throw StandInError.NotSupportedBy("SetRadioMonitoring"); }
        public void GetWifiParameter(out uint channel, out string name, out bool open, out string key) { throw StandInError.NotSupportedBy("GetWifiParameter"); }
        public void SetWifiParameter(uint channel, string name, bool open, string key, bool changeDirectly) { throw StandInError.NotSupportedBy("SetWifiParameter"); }
        public TSStartUpMode GetStartUpMode() { return TSStartUpMode.SS_StartupSurvey; }
        public void SetStartUpMode(TSStartUpMode mode) { throw StandInError.NotSupportedBy("SetStartUpMode"); }
        public void GetStationingDetails(out sbyte swid, out sbyte majorVersion, out sbyte minorVersion, out short buildNumber, out string date, out string sw, out string stationName, out double stationX, out double stationY, out double stationZ, out string referenceName, out double referenceX, out double referenceY, out double referenceZ, out double angleToReference, out double presetAngle, out double instrumentHeight, out double horzDistance, out double scaleFactor, out string stationDate, out string stationTime, out int flags) { throw StandInError.NotSupportedBy("GetStationingDetails"); }
        public void SetStationingDetails(sbyte SWID, sbyte MajorVersion, sbyte MinorVersion, short BuildNumber, string Date, string SW, string StationName, double StationXCoord, double StationYCoord, double StationZCoord, string ReferenceName, double ReferenceXCoord, double ReferenceYCoord, double ReferenceZCoord, double AngleToReference, double PresetAngle, double InstrumentHeight, double HorzDistance, double ScaleFactor, string StationDate, string StationTime, int Flags) { throw StandInError.NotSupportedBy("SetStationingDetails"); }
        public void CheckCommunicationQuality(int bufferSize, int timeout, bool disconnect) { throw StandInError.NotSupportedBy("CheckCommunicationQuality"); }
        public void StartJoystick(TSJoystickClick joystickClick, TSJoystickSpeed joystickSpeed) { throw StandInError.NotSupportedBy("StartJoystick"); }

        #endregion

        #region Not simulated: imaging, scanning, multi-target search

        public bool GetAutoZoom() { return false; }
        public void SetAutoZoom(bool enable) { throw StandInError.NotSupportedBy("SetAutoZoom"); }
        public int GetMaxZoomSteps() { return 0; }
        public int GetZoomStep() { return 0; }
        public void SetZoomStep(int zoomStep) { throw StandInError.NotSupportedBy("SetZoomStep"); }
        public void GetNumberOfCameraCalibrations(out int numberOfCalibrations) { numberOfCalibrations = 0; }
        public void GetCameraCalibration(int i, out double X0, out double Y0, out double CK, out double Kappa, out double Phi, out double Omega, out double S0, out double C0, out double Z0, out double I, out double K1, out double P1, out double P2, out double R0, out double PixelSizeX, out double PixelSizeY, out int PixelCountX, out int PixelCountY) { throw StandInError.NotSupportedBy("GetCameraCalibration"); }
        public void StartVideo() { throw StandInError.NotSupportedBy("StartVideo"); }
        public void StopVideo() { throw StandInError.NotSupportedBy("StopVideo"); }
        public void StartPhoto() { throw StandInError.NotSupportedBy("StartPhoto"); }
        public void SetPhotoQuality(VisionImageSize PicSize, int realQuality) { throw StandInError.NotSupportedBy("SetPhotoQuality"); }
        public void SetPhotoJPEGQuality(int realQuality) { throw StandInError.NotSupportedBy("SetPhotoJPEGQuality"); }
        public void SetVideoQuality(VisionImageSize PicSize, int realQuality) { throw StandInError.NotSupportedBy("SetVideoQuality"); }
        public void SetVideoAutoExposure(bool enable) { throw StandInError.NotSupportedBy("SetVideoAutoExposure"); }
        public void SetVideoBrightness(int brightness) { throw StandInError.NotSupportedBy("SetVideoBrightness"); }
        public void SetVideoColourCorrection(bool enable) { throw StandInError.NotSupportedBy("SetVideoColourCorrection"); }
        public void SetVideoContrast(int contrast) { throw StandInError.NotSupportedBy("SetVideoContrast"); }
        public void SetVideoFrameRate(byte framesPerSecond) { throw StandInError.NotSupportedBy("SetVideoFrameRate"); }
        public void SetVideoStreamMode(byte videoStreamMode) { throw StandInError.NotSupportedBy("SetVideoStreamMode"); }
        public void SetVideoWhiteBalance(WhiteBalance balance) { throw StandInError.NotSupportedBy("SetVideoWhiteBalance"); }
        public void GetPanoramaEstimate(int overlap, VisionImageSize PicSize, int count, long haPointer, long vaPointer, out uint unusedSeconds, out uint nrPics) { throw StandInError.NotSupportedBy("GetPanoramaEstimate"); }
        public void StartPanorama(int overlap, int count, long haPointer, long vaPointer, _IProgressReport Callback) { throw StandInError.NotSupportedBy("StartPanorama"); }
        public void GetScanningStopAndGoEstimate(bool complementary, int count, long haPointer, long vaPointer, double haRes, double vaRes, out uint unusedSeconds, out uint nrPoints) { throw StandInError.NotSupportedBy("GetScanningStopAndGoEstimate"); }
        public void ScanningStopAndGo(bool complementary, int count, long haPointer, long vaPointer, double haResolution, double vaResolution, int reserved1, int reserved2, _IProgressReport Callback) { throw StandInError.NotSupportedBy("ScanningStopAndGo"); }
        public void ResumeScanningStopAndGo(_IProgressReport Callback) { throw StandInError.NotSupportedBy("ResumeScanningStopAndGo"); }
        public void StopScanningStopAndGo() { throw StandInError.NotSupportedBy("StopScanningStopAndGo"); }
        public void AutoTargetSearch(uint searchMode, uint searchPattern, byte doStillImage, double HStartAngle, double HStopAngle, double VAngle) { throw StandInError.NotSupportedBy("AutoTargetSearch"); }
        public void StopAutoTargetSearch() { throw StandInError.NotSupportedBy("StopAutoTargetSearch"); }
        public void DownloadAutoTargetSearch() { throw StandInError.NotSupportedBy("DownloadAutoTargetSearch"); }
        public void DownloadPicture(int nID, byte doStillImage) { throw StandInError.NotSupportedBy("DownloadPicture"); }

        #endregion
    }
}
