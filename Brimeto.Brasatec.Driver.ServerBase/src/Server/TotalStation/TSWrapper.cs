/*
 * Wraps a COM total-station driver object behind the CarpoWrapper base and turns every SDK
 * COMException into a CarpoException. LoadDriver creates the device and binds the event sink, and
 * OnConnected then reads capabilities, identity, service data and camera calibrations into fields.
 * Instrument commands first pass CheckInstrument, which refuses work while any sticky failure flag
 * from the connection handler is set. SDK events (updates, connection states, video, images, scans
 * and auto search) update shared fields such as results, idle angles, lock and battery state, and
 * forward changes to the TSCallback. Blocking calls like Measure poll those fields, while panorama
 * and scan run on thread-pool workers and report back through the callback.
 */
namespace Brimeto.Brasatec.Driver.ServerBase.Server.TotalStation
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Threading;

    using Brimeto.Brasatec.Driver.ServerBase.Features.Vision;

    using EvreMex;

    /// <summary>
    /// Holds per-connection instrument state in plain fields that the SDK event handlers write and
    /// the public methods read, with no locking between them. Capability queries read
    /// m_Capabilities directly, so they need OnConnected to have run, while cached getters answer
    /// without talking to the instrument.
    /// </summary>
    internal class TSWrapper : CarpoWrapper
    {
        /// <summary>
        /// COM interface of the loaded instrument. It is null before LoadDriver succeeds and after
        /// ReleaseDriver, and CheckInstrument reports that as NotConnected.
        /// </summary>
        private ITotalStation m_TotalStation;
        /// <summary>
        /// Connection settings cast in LoadDriver. Its TSType and LL fields choose many
        /// type-specific branches below, so any method that reads it needs LoadDriver to have run
        /// first.
        /// </summary>
        private TSConnectionInfo m_Info;

        /// <summary>
        /// Bridges SDK events to the handlers wired in the constructor. Register binds it to
        /// m_TotalStation in LoadDriver, and Unregister detaches it in ReleaseDriver.
        /// </summary>
        private readonly TSEventSink _eventSink = new TSEventSink();

        /// <summary>
        /// Carries frame bytes from both the SDK video event (type 2 frames) and the image listener
        /// to VideoQueueOnDoWork, which hands them to HandleVideoUpdate.
        /// </summary>
        private ProcessingQueue<byte[]> _videoQueue;
        /// <summary>
        /// Moves scan updates off the SDK event thread. ScanUpdateQueueOnDoWork later reads the
        /// point array of each queued update and calls HandleScanUpdate.
        /// </summary>
        private ProcessingQueue<ScanningUpdate> _scanUpdateQueue;

        // Status variables
        private bool m_TSBatteryLow;
        /// <summary>
        /// True when the last update reported internal battery power. TotalStationUpdate compares
        /// it with each new update and sends HandleBattery only when it changes.
        /// </summary>
        private bool m_TSBatteryInternal;
        /// <summary>
        /// Set by the radio-battery-low event and checked by CheckInstrument, which then refuses
        /// every command with RadioBatteryLow.
        /// </summary>
        private bool m_RadioBatterylow;
        /// <summary>
        /// Set by the no-message and communication-error events. It stays set until
        /// ResetInstrumentFlags, so CheckInstrument keeps throwing ConnectionLost.
        /// </summary>
        private bool m_ConnectionLost;
        /// <summary>
        /// Set by a temporary connection loss and cleared again by the connection-found event;
        /// while set, CheckInstrument throws ConnectionLostTemporary.
        /// </summary>
        private bool m_ConnectionLostTemporary;
        /// <summary>
        /// Set by the locked event. It blocks commands in CheckInstrument and, until m_Resetet is
        /// also set, blocks OnDisconnecting.
        /// </summary>
        private bool m_TSIsLocked;
        /// <summary>
        /// Set by the reset event. Once true, OnDisconnecting no longer refuses a disconnect
        /// because of a reported lock.
        /// </summary>
        private bool m_Resetet;

        /// <summary>
        /// Lock state from the latest update. TotalStationUpdate calls HandleAutolock only when it
        /// changes, and WaitForAutolock and GetTargetLocked read it.
        /// </summary>
        private bool m_TargetLocked;
        /// <summary>
        /// The 0..100 value last passed to SetReticle. GetReticle returns this cached value instead
        /// of reading the instrument's 16-level setting.
        /// </summary>
        private int m_ReticleMode;
        /// <summary>
        /// Cached measurement mode. TotalStationUpdate compares it with _currentTrackingMode to
        /// decide whether a result goes out through HandleTRKMeasurement.
        /// </summary>
        private TSMeasurementMode m_MeasurementMode = TSMeasurementMode.TSNoMeasurement;
        /// <summary>
        /// The mode that counts as tracking. Only SetTrackingMode changes it, and it is never sent
        /// to the SDK; it starts as TSSingle.
        /// </summary>
        private TSMeasurementMode _currentTrackingMode = TSMeasurementMode.TSSingle;
        /// <summary>
        /// Cached lock mode written by the SetCompleteInstrumentMode methods and
        /// GetCompleteInstrumentMode. WaitForAutolock, the calibration mode checks and the
        /// short-distance rule for track modes all read it.
        /// </summary>
        private TSAutolockMode m_AutolockMode = TSAutolockMode.TSNoLockMode;
        /// <summary>
        /// When true, CheckInstrument throws Busy for every command that runs the check;
        /// SetSimulateBusy toggles it.
        /// </summary>
        private bool m_SimulateBusy;
        /// <summary>
        /// Tilt out of range is reported in results only while this is true. EnableCompensator sets
        /// it after the SDK accepts, and ResetInstrumentFlags restores true.
        /// </summary>
        private bool m_bCompensatorOn = true;

        /// <summary>
        /// Loaded in OnConnected only when video is supported; otherwise it keeps its earlier
        /// value, which is 0 before any video-capable connect.
        /// </summary>
        private int m_maxZoomLevel;

        /// <summary>
        /// Latest horizontal angle from every update, whatever its data flags say.
        /// TurnToWithAutoFocusAndSpeed uses it for a NaN target, and the calibration readouts
        /// return it.
        /// </summary>
        private double m_HAIdle;
        /// <summary>
        /// Latest vertical angle from every update; IsInstrumentOnFace1 derives the face from it.
        /// </summary>
        private double m_VAIdle;
        /// <summary>
        /// Level from the last update, starting at 0. It is cast to int when passed to
        /// HandleBattery.
        /// </summary>
        private double m_BatteryLevel;

        // Variables to manage tilt
        private double m_Pressure;

        /// <summary>
        /// Set to 0 in the constructor and written nowhere else in this class, so Temperature()
        /// returns 0.
        /// </summary>
        private double m_Temperature;
        /// <summary>
        /// Copied from each update. IsTiltOutOfRange and IsTiltDataValid interpret it differently
        /// per instrument type.
        /// </summary>
        private TiltState m_TiltState = TiltState.TiltOk;
        /// <summary>
        /// Value-type results updated in place by TotalStationUpdate and cleared by
        /// ResetMeasurementValues. Because it is a struct, GetMeasurementResults hands out a copy.
        /// </summary>
        private TSMeasurementResults m_MeasurementResults;

        // Wait for data
        private AutoResetEvent m_DataEvent = new AutoResetEvent(false);

        /// <summary>
        /// Count reported by the SDK in OnConnected. GetCameraCalibration treats it as the upper
        /// bound of valid indexes and falls back to 0 outside it.
        /// </summary>
        private int m_NumberOfCalibrations;
        /// <summary>
        /// Camera index from the latest update. It selects which calibration GetCameraCalibration
        /// returns.
        /// </summary>
        private int m_OpticalZoomStepIndex;

        // Measurement complete
        private bool m_MeasurementComplete;
        /// <summary>
        /// Set when an angle-only update arrives. WaitForAngleMeasurementComplete polls it, and
        /// ResetMeasurementValues clears it before each measurement.
        /// </summary>
        private bool m_AngleMeasurementComplete;
        /// <summary>
        /// Refilled on each connect in SDK index order, so a list index equals the SDK calibration
        /// index.
        /// </summary>
        private List<TSCameraCalibration> m_CameraCalibrations = new List<TSCameraCalibration>();
        /// <summary>
        /// Relative magnification for each calibration with a nonzero CK. Calibrations with CK 0
        /// are skipped, so positions here need not match positions in m_CameraCalibrations.
        /// </summary>
        private List<double> m_Magnifications = new List<double>();
        /// <summary>
        /// Last standard deviation read from or written to the instrument. It starts at 0.001 and
        /// returns to that on every connect.
        /// </summary>
        private double m_LastStdDeviation = 0.001;

        // DR settings
        private double m_DRSearchRangeMinLimit;
        /// <summary>
        /// The limit pair comes from the SDK sector limits, and the Default pair keeps the sector
        /// read at connect so SetDRAdvancedDefaults can restore it. The working pair tracks the
        /// last range sent. All six stay 0 without advanced DR support.
        /// </summary>
        private double m_DRSearchRangeMaxLimit;
        private double m_DRSearchRangeMinDefault;
        private double m_DRSearchRangeMaxDefault;
        private double m_DRSearchRangeMin;
        private double m_DRSearchRangeMax;
        /// <summary>
        /// True when the last complete-mode setter used a direct reflex target. On the M-series it
        /// gates SupportTargetWithStandardDeviation.
        /// </summary>
        private bool m_DRTarget;

        // Callbacks to mainserver
        private readonly TSCallback m_BrimetoTSCallback;
        /// <summary>
        /// Its ImageReceived event feeds JPEG-encoded frames into _videoQueue. StartVideo starts
        /// it, and StopVideo and Dispose stop it.
        /// </summary>
        private readonly IImageListener _imageListener;
        private bool m_RegisterEvents;

        /// <summary>
        /// Null until a search window is sent successfully. SetSearchWindow compares these values
        /// to skip resending the same window, and ResetInstrumentFlags clears them.
        /// </summary>
        private double? m_SearchWindowHorizontal;
        private double? m_SearchWindowVertical;
        /// <summary>
        /// Fetched in OnConnected and released in ReleaseDriver. The Support methods read it
        /// without a null check, while the Capabilities property checks for null.
        /// </summary>
        private ITsCapabilities m_Capabilities;
        /// <summary>
        /// Filled together with m_N by GetEDMConstants on each connect. RefractiveIndex returns m_J
        /// and CarrierWaveLength returns m_N.
        /// </summary>
        private double m_J;
        private double m_N;
        /// <summary>
        /// True only when the link layer is radio; LoadDriver decides it on every load.
        /// </summary>
        private bool m_bSupportRadioBatteryReport;

        // Instrument model number
        protected string m_ModelNumber = string.Empty;
        // Instrument serial number
        protected string m_SerialNumber = string.Empty;
        // Instrument firmware
        protected string m_Firmware = string.Empty;
        // Instrument name
        protected string m_InstrumentName = string.Empty;

        // Service
        private bool _instrumentNeedsService;
        /// <summary>
        /// Service data filled by FetchServiceInfos on each connect. Each item is written only when
        /// its capability allows, so an unsupported item keeps its earlier value.
        /// </summary>
        private TimeSpan _runningTime;
        private TimeSpan _runtimeLeft;
        private DateTime _nextServiceDate;

        // Panorama
        private bool _syncPanoramaRunning;
        /// <summary>
        /// Holds the most recent panorama SDK failure. The worker also passes its error code to
        /// HandlePanoramaComplete.
        /// </summary>
        private CarpoException _lastPanoramaException;

        // Scan
        private bool _syncScanRunning;
        /// <summary>
        /// Written by the scan and resume workers when the SDK call throws. SuspendScan and the
        /// one-second checks in StartScan and ResumeScan read it.
        /// </summary>
        private CarpoException _lastScanException;
        /// <summary>
        /// Set by StartScan from EstimateScan, together with the time prediction below.
        /// ScanUpdateQueueOnDoWork reports it as the total point count.
        /// </summary>
        private long _lastScanEstimatedPoints;
        /// <summary>
        /// Predicted scan duration from EstimateScan. Scan updates report it as the total time, and
        /// also as the time left whenever the SDK gives no remaining time.
        /// </summary>
        private TimeSpan _lastScanTimePrediction;
        /// <summary>
        /// Set by a scan or resume worker when it ends. SuspendScan resets it and then waits on it,
        /// so it returns only after the worker has finished.
        /// </summary>
        private ManualResetEvent _syncScanEnded = new ManualResetEvent(false);
        /// <summary>
        /// Time at which the scan thread was queued. Scan updates measure elapsed time from it, and
        /// a resume leaves it unchanged.
        /// </summary>
        private DateTime _syncScanStart;

        /// <summary>
        /// Wires SDK events, the image listener and both queues to this wrapper's handlers. No
        /// driver is loaded here, so m_TotalStation stays null until LoadDriver, and imageListener
        /// must not be null because its event is subscribed at once.
        /// </summary>
        public TSWrapper(TSCallback tsCallback, IImageListener imageListener)
        {
            m_BrimetoTSCallback = tsCallback;
            _imageListener = imageListener;
            _imageListener.ImageReceived += this.ImageListenerOnImageReceived;
            // ResetInstrumentFlags clears every status flag and the search window cache, and
            // ResetMeasurementValues fills the results with NaN, so nothing stale is read before
            // the first update.
            this.ResetInstrumentFlags();
            this.ResetCancel();
            this.ResetMeasurementValues();
            _videoQueue = new ProcessingQueue<byte[]>();
            _videoQueue.DoWork += this.VideoQueueOnDoWork;
            // Two frames at most are queued, which keeps the video from falling behind.
            _videoQueue.MaxQueueSize = 2;
            _scanUpdateQueue = new ProcessingQueue<ScanningUpdate>();
            _scanUpdateQueue.DoWork += ScanUpdateQueueOnDoWork;
            _eventSink.Update += this.TotalStationUpdate;
            _eventSink.TSUserAction += this.TotalStationUserAction;
            _eventSink.TSConnectionUpdate += this.TotalStationConnectionUpdate;
            _eventSink.VideoUpdate += this.TotalStationVideoUpdate;
            _eventSink.ImageUpdate += this.TotalStationImageUpdate;
            _eventSink.ScanUpdate += this.TotalStationScanningUpdate;
            _eventSink.SearchUpdate += this.TotalStationAutoSearchUpdate;
            // Pressure starts at 0 until an update supplies one; temperature stays 0.
            m_Temperature = 0;
            m_Pressure = 0;
        }

        /// <summary>
        /// The queues and the listener stop before the base disposes, so no worker calls into a
        /// released driver.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            _videoQueue.Stop();
            _scanUpdateQueue.Stop();
            _imageListener.Stop();
            base.Dispose(disposing);
        }

        #region Carpo support functions

        /// <summary>
        /// Loads the COM device through DeviceManager from every field of the TSConnectionInfo,
        /// binds the event sink and records whether radio battery reports apply. Load failures
        /// become Initialization errors and sink failures become Events errors, each keeping the
        /// inner exception. A connectionInfo that is not a TSConnectionInfo fails the cast inside
        /// the first try and is reported as Initialization.
        /// </summary>
        protected override IGenericDevice LoadDriver(IConnectionInfo connectionInfo, string logFile, string logFilePath)
        {
            IGenericDevice genericDevice;
            try
            {
                m_Info = (TSConnectionInfo)connectionInfo;
                // When both a log path and a serial are given, the file name becomes
                // TPSDK_<MMddHHmmssfff>_<SN>.log, replacing the given name.
                if (logFilePath != "" && m_Info.SN != "")
                {
                    logFile = string.Format("TPSDK_{0}_{1}.log", DateTime.Now.ToString("MMddHHmmssfff"), m_Info.SN);
                }

                // The GUID of IGenericDevice is requested, and the returned object serves the base
                // as IGenericDevice and this class as ITotalStation through the cast below.
                Guid guidIID = GuidHelper.GetGuid(typeof(IGenericDevice));
                genericDevice = (IGenericDevice)DeviceManager.LoadTotalStationByInterface(
                    ref guidIID,
                    m_Info.TSType,
                    m_Info.LL,
                    m_Info.RadioChannel,
                    m_Info.NetworkID,
                    m_Info.SN,
                    m_Info.PIN,
                    m_Info.Port,
                    m_Info.Baudrate,
                    m_Info.Databits,
                    m_Info.Parity,
                    m_Info.Stopbits,
                    m_Info.DeviceServerIP,
                    m_Info.DeviceServerPort,
                    m_Info.ActiveDevice,
                    logFile,
                    logFilePath
                    );
                m_TotalStation = (ITotalStation)genericDevice;
            }
            catch (Exception ex)
            {
                throw new CarpoException(CarpoWrapperError.Initialization, "Failed to load total station by interface", ex);
            }

            try
            {
                // Events are registered only after the COM object exists. A failure here leaves
                // m_TotalStation set, and ReleaseDriver still releases it.
                _eventSink.Register(m_TotalStation);
            }
            catch (Exception ex)
            {
                throw new CarpoException(CarpoWrapperError.Events, "Failed to register the total station update event", ex);
            }

            // Only a radio link can report radio battery state; any other link clears the flag,
            // overwriting a value from an earlier load.
            if (m_Info.LL == TSLinklayer.TSLinklayer_Radio)
            {
                m_bSupportRadioBatteryReport = true;
            }
            else
            {
                m_bSupportRadioBatteryReport = false;
            }

            return genericDevice;
        }

        protected override void ReleaseDriver()
        {
            // The event sink is unregistered before the COM object is released, so no callback
            // arrives on a released object.
            if (m_TotalStation != null)
            {
                _eventSink.Unregister();
                ReleaseComObject(m_TotalStation);
                m_TotalStation = null;
            }

            // Capabilities are released separately from the device. Once this is null the
            // Capabilities property throws NotConnectedException until OnConnected fetches them
            // again.
            if (m_Capabilities != null)
            {
                ReleaseComObject(m_Capabilities);
                m_Capabilities = null;
            }
        }

        /// <summary>
        /// Clears every failure flag before a new connection, so locks, low battery and
        /// lost-connection states from an earlier session stop blocking commands.
        /// </summary>
        protected override void OnConnecting()
        {
            this.ResetInstrumentFlags();
        }

        /// <summary>
        /// Runs after the base connects. Capabilities are fetched first because every later step
        /// reads them, then identity, service data, EDM constants, DR settings and, with video,
        /// camera calibrations and the zoom range. A helper that fails throws a CarpoException out
        /// of this method, and the steps after it do not run.
        /// </summary>
        protected override void OnConnected()
        {
            //Get capabilities
            m_Capabilities = m_TotalStation.GetTsCapabilities();

            // Pressure setup and the first update wait happen only on a first connect. Everything
            // after is read again on every reconnect.
            if (!this.IsReconnection())
            {
                if (this.HasPressureSensor())
                {
                    // Use internal pressure when the instrument has one.
                    m_TotalStation.SetUseInternalPressure(true);
                }

                this.WaitForUpdate();
            }

            // Get model, serial, firmware and name
            this.FetchSensorProperties();

            // Get service infos
            this.FetchServiceInfos();

            // Read on every connect, including reconnections; RefractiveIndex and
            // CarrierWaveLength return these two values.
            m_TotalStation.GetEDMConstants(out m_J, out m_N);

            // Get DR search parameters
            this.ReadDRSearchSettings();

            // Read camera calibration
            m_CameraCalibrations.Clear();
            // The list is cleared and the count reset before reading, so an instrument without
            // video ends with no calibrations left from an earlier connection.
            m_NumberOfCalibrations = 0;
            if (this.SupportVideo())
            {
                m_TotalStation.GetNumberOfCameraCalibrations(out m_NumberOfCalibrations);
                // Each index from 0 to count - 1 is read into a fresh TSCameraCalibration and
                // appended, which keeps list order equal to SDK index order.
                for (int i = 0; i < m_NumberOfCalibrations; i++)
                {
                    var calibration = new TSCameraCalibration();
                    m_TotalStation.GetCameraCalibration(
                        i, 
                        out calibration.X0, 
                        out calibration.Y0, 
                        out calibration.CK,
                        out calibration.Kappa, 
                        out calibration.Phi, 
                        out calibration.Omega, 
                        out calibration.S0,
                        out calibration.C0, 
                        out calibration.Z0, 
                        out calibration.I,
                        out calibration.K1, 
                        out calibration.P1, 
                        out calibration.P2, 
                        out calibration.R0,
                        out calibration.PixelSizeX, 
                        out calibration.PixelSizeY,
                        out calibration.PixelCountX, 
                        out calibration.PixelCountY);
                    m_CameraCalibrations.Add(calibration);
                }

                // Runs after the loop because the magnifications are computed from the freshly
                // read list.
                this.FillCameraCalibrationDictionary();

                // The zoom range is read only for video instruments; others keep the earlier
                // value.
                this.LoadMaxZoomLevel();
            }
        }

        protected override void OnDisconnecting()
        {
            // Disconnect is refused while the instrument reports locked, unless a reset has been
            // reported since.
            if (m_TSIsLocked && !m_Resetet)
            {
                throw new CarpoException(CarpoWrapperError.Locked);
            }
        }

        /// <summary>
        /// Unlike most commands, this skips CheckInstrument, so the reset is sent even while a
        /// lock, low battery or lost-connection flag is set.
        /// </summary>
        protected override void ResetInstrument()
        {
            try
            {
                m_TotalStation.ResetTotalStation();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        /// <summary>
        /// Checks the shutdown capability first and throws NotSupportedException, not a
        /// CarpoException, when it is missing. The power-off call itself skips CheckInstrument.
        /// </summary>
        protected override void PowerDown()
        {
            if (this.m_Capabilities.Settings_ShutdownSupported == false)
            {
                throw new NotSupportedException("Shutting down the instrument is not supported.");
            }

            try
            {
                this.m_TotalStation.PowerOff();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        #endregion

        #region Radio

        /// <summary>
        /// Reports radio configuration only when the instrument has an internal radio.
        /// </summary>
        public bool SupportRadioConfiguration()
        {
            if (this.m_Capabilities.Settings_InternalRadioSupported == false)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Highest channel offered: 12 on the M-series and 30 on every other type.
        /// </summary>
        public int MaxSingleRadioChannel()
        {
            if (m_Info.TSType == TSType.TS_TYPE_M_SERIES)
            {
                return 12;
            }

            // Maybe there is a possibility to read that through tps functions
            return 30;
        }

        /// <summary>
        /// Base mode counts as started only when monitoring startup is supported and the current
        /// startup mode is monitoring. GetStartupMode already turns COM errors into CarpoException,
        /// which passes through here unchanged.
        /// </summary>
        public bool IsRadioInBaseModeStarted()
        {
            if (!this.SupportStartupMonitoring())
            {
                // Radio base is not supported
                return false;
            }

            try
            {
                if (this.GetStartupMode() != TSStartUpMode.StartUp_Monitoring)
                {
                    // Startup mode is not setted
                    return false;
                }
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }

            return true;
        }

        /// <summary>
        /// Reads the monitoring radio settings when base mode is active and the normal radio
        /// settings otherwise, so channel and network always come from the mode in effect.
        /// </summary>
        public void GetRadioParameter(out bool radioBase, out int channel, out int network)
        {
            try
            {
                this.CheckInstrument();
                radioBase = this.IsRadioInBaseModeStarted();
                if (radioBase)
                {
                    m_TotalStation.GetRadioMonitoring(out channel, out network);
                }
                else
                {
                    int unusedChannel;
                    m_TotalStation.GetRadio(out channel, out network, out unusedChannel);
                }
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        /// <summary>
        /// radioBase only selects which settings are written. It does not switch the startup mode;
        /// SetStartUpMode does that.
        /// </summary>
        public void SetRadioParameter(bool radioBase, int channel, int network)
        {
            try
            {
                this.CheckInstrument();
                if (radioBase)
                {
                    m_TotalStation.SetRadioMonitoring(channel, network);
                }
                else
                {
                    // The network value is passed for both of the SDK's last two parameters. The
                    // third value from GetRadio is read and then dropped.
                    m_TotalStation.SetRadio(channel, network, network);
                }
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        #endregion Radio

        #region Startup Mode

        public bool SupportStartupMode()
        {
            // Without startup-and-restart support, serial and Blueface links report no startup
            // mode, so the SDK call is never made on them.
            if (!this.SupportStartupAndRestartMode())
            {
                // To make sure, this SDK function not execute, because of bug, a problem during start up
                if (m_Info.LL == TSLinklayer.TSLinklayer_Serial)
                {
                    return false;
                }

                if (m_Info.LL == TSLinklayer.TSLinklayer_Blueface)
                {
                    return false;
                }
            }

            // Otherwise startup mode is offered when monitoring or auto search startup is
            // supported.
            return this.SupportStartupMonitoring() || this.SupportStartupAutoSearch();
        }

        public bool SupportStartupSurvey()
        {
            return this.m_Capabilities.StartUp_StandardSupported;
        }

        public bool SupportStartupAts()
        {
            return this.m_Capabilities.StartUp_ATSSupported;
        }

        public bool SupportStartupOem()
        {
            return this.m_Capabilities.StartUp_OEMSupported;
        }

        public bool SupportStartupMonitoring()
        {
            return this.m_Capabilities.StartUp_MonitoringSupported;
        }

        public bool SupportStartupAutoSearch()
        {
            return this.m_Capabilities.StartUp_AutoSearchSupported;
        }

        public bool SupportStartupAndRestartMode()
        {
            return this.m_Capabilities.StartUp_StartupAndRestartSupported;
        }

        public void SetStartUpMode(TSStartUpMode mode)
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.SetStartUpMode(mode);
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public TSStartUpMode GetStartupMode()
        {
            try
            {
                this.CheckInstrument();
                return m_TotalStation.GetStartUpMode();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        #endregion Startup Mode

        #region Wifi

        public bool SupportWifiConfiguration()
        {
            return this.m_Capabilities.Settings_WifiConfigurationSupported;
        }

        public void SetWifiParameter(uint channel, string name, string key, bool changeDirectly)
        {
            // An empty key means an open network, and a null key throws.
            bool open = true;
            if (key.Length > 0)
            {
                open = false;
            }

            try
            {
                this.CheckInstrument();
                m_TotalStation.SetWifiParameter(channel, name, open, key, changeDirectly);
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public void GetWifiParameter(out uint channel, out string name, out bool open, out string key)
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.GetWifiParameter(out channel, out name, out open, out key);
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        #endregion Wifi

        /// <summary>
        /// Unlike the Support methods, which read m_Capabilities directly, this property throws
        /// NotConnectedException before OnConnected has fetched capabilities and after
        /// ReleaseDriver.
        /// </summary>
        public ITsCapabilities Capabilities
        {
            get
            {
                if (m_Capabilities == null)
                {
                    throw new NotConnectedException();
                }

                return m_Capabilities;
            }
        }

        /// <summary>
        /// Reads model, serial, firmware and type name into fields, so the Get accessors below
        /// answer from cache without talking to the instrument. The model number is formatted with
        /// the invariant culture so its text does not depend on the machine's locale.
        /// </summary>
        private void FetchSensorProperties()
        {
            try
            {
                this.CheckInstrument();
                int modelnumber;
                m_TotalStation.GetTSModelNumber(out modelnumber);
                m_ModelNumber = modelnumber.ToString(CultureInfo.InvariantCulture);
                m_SerialNumber = m_TotalStation.GetSerial();
                m_Firmware = m_TotalStation.GetFW();
                // This is the SDK's GetType on the COM interface, returning the instrument type
                // name as a string, not Object.GetType.
                m_InstrumentName = m_TotalStation.GetType();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        /// <summary>
        /// These getters return the values cached by FetchSensorProperties. They are empty strings
        /// after ResetInstrumentFlags until the next connect finishes.
        /// </summary>
        public string GetModel()
        {
            return m_ModelNumber;
        }

        public string GetSerial()
        {
            return m_SerialNumber;
        }

        public string GetFirmware()
        {
            return m_Firmware;
        }

        public string GetInstrumentName()
        {
            return m_InstrumentName;
        }

        /// <summary>
        /// Same SDK reset as ResetInstrument, also without CheckInstrument.
        /// </summary>
        private void ResetTotalStation()
        {
            try
            {
                m_TotalStation.ResetTotalStation();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        /// <summary>
        /// Returns the level from the last update rather than a fresh read; it is 0 before the
        /// first update.
        /// </summary>
        public double GetBatteryLevel()
        {
            return m_BatteryLevel;
        }

        public bool SupportLeveling()
        {
            return m_Capabilities.Tilt_StreamTiltSupported;
        }

        public bool SupportNeedsCalibrationTiltState()
        {
            return m_Capabilities.Tilt_NeedsCalibrationStateSupported;
        }

        public bool SupportCoarseLevellingTiltState()
        {
            return m_Capabilities.Tilt_CoarseLevellingStateSupported;
        }

        /// <summary>
        /// The bubble display is switched only on RTS5 and M-series; on other types the call only
        /// issues ReadyForCommand. GetIdleTilt uses this to collect tilt on the M-series.
        /// </summary>
        public void EnableLevelingData(bool enable)
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.ReadyForCommand();
                if ((m_Info.TSType == TSType.TS_TYPE_RTS5) || (m_Info.TSType == TSType.TS_TYPE_M_SERIES))
                {
                    m_TotalStation.DisplayBubble(enable);
                }
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        /// <summary>
        /// The cached flag changes only after the SDK accepts the setting, so a failed call leaves
        /// tilt range reporting as it was.
        /// </summary>
        public void EnableCompensator(bool enable)
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.SetCompensator(enable);
                m_bCompensatorOn = enable;
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        /// <summary>
        /// Reads the instrument rather than m_bCompensatorOn, and skips CheckInstrument.
        /// </summary>
        public bool IsCompensatorOn()
        {
            try
            {
                return m_TotalStation.GetCompensator();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        /// <summary>
        /// RTS5 is excluded whatever its capabilities report.
        /// </summary>
        public bool SupportSearchLock()
        {
            if (m_Info.TSType == TSType.TS_TYPE_RTS5)
            {
                return false;
            }

            return m_Capabilities.WorkingMode_SearchLockSupported;
        }

        public bool SupportAutoLock()
        {
            return m_Capabilities.WorkingMode_AutolockSupported;
        }

        public bool SupportFineLock()
        {
            return m_Capabilities.WorkingMode_FinelockSupported;
        }

        public bool SupportLongRangeFinelock()
        {
            return m_Capabilities.WorkingMode_FinelockLongRangeSupported;
        }

        /// <summary>
        /// Returns the mode cached by the last complete-mode set or get, not a fresh instrument
        /// read.
        /// </summary>
        public TSAutolockMode GetAutolock()
        {
            return m_AutolockMode;
        }

        public void ResetLockState()
        {
            // Some total stations turn off lock state after turning around, even in autolock mode.
            // Therefore every time measurement is triggered we need to check the actual state of target lock.
            if (m_Info.TSType != TSType.TS_TYPE_M_SERIES)
            {
                return;
            }

            // Clearing the flag and notifying makes the next lock report from TotalStationUpdate
            // count as a change, so HandleAutolock fires again.
            m_TargetLocked = false;
            if (m_BrimetoTSCallback != null)
            {
                m_BrimetoTSCallback.HandleAutolock(m_TargetLocked);
            }
        }

        /// <summary>
        /// Sends the whole mode in one SDK call. Only after it succeeds are measurement mode, lock
        /// mode and direct reflex state mirrored into fields and HandleMeasurementModeChanged sent.
        /// The cached modes then drive WaitForAutolock, tracking detection and the calibration
        /// checks.
        /// </summary>
        public void SetCompleteInstrumentMode(TSAutolockMode ALMode, TSMeasurementMode Mode, TSTargetType TargetType, TSActiveSearchType SearchType, int TargetId, bool PrismCorrection)
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.SetCompleteInstrumentMode(ALMode, Mode, TargetType, SearchType, TargetId, PrismCorrection);

                m_MeasurementMode = Mode;
                m_AutolockMode = ALMode;
                m_DRTarget = false;
                if (TargetType == TSTargetType.TSDirectReflexTarget)
                {
                    m_DRTarget = true;
                }

                if (m_BrimetoTSCallback != null)
                {
                    m_BrimetoTSCallback.HandleMeasurementModeChanged(Mode);
                }
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        /// <summary>
        /// Refreshes the cached measurement and lock modes from the instrument. Unlike the setters,
        /// it leaves m_DRTarget untouched and sends no mode-change callback.
        /// </summary>
        public void GetCompleteInstrumentMode(out TSAutolockMode ALMode, out TSMeasurementMode Mode, out TSTargetType TargetType, out TSActiveSearchType SearchType, out int TargetId, out bool PrismCorrection)
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.GetCompleteInstrumentMode(out ALMode, out Mode, out TargetType, out SearchType, out TargetId, out PrismCorrection);

                m_MeasurementMode = Mode;
                m_AutolockMode = ALMode;
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        /// <summary>
        /// Same caching and callback as SetCompleteInstrumentMode, but through the SDK's Ex call,
        /// which takes a target size instead of search type, target id and prism correction.
        /// </summary>
        public void SetCompleteInstrumentModeWithTargetSize(TSAutolockMode ALMode, TSMeasurementMode Mode, TSTargetType TargetType, double TargetSize)
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.SetCompleteInstrumentModeEx(ALMode, Mode, TargetType, TargetSize);

                m_MeasurementMode = Mode;
                m_AutolockMode = ALMode;
                m_DRTarget = false;
                if (TargetType == TSTargetType.TSDirectReflexTarget)
                {
                    m_DRTarget = true;
                }

                if (m_BrimetoTSCallback != null)
                {
                    m_BrimetoTSCallback.HandleMeasurementModeChanged(Mode);
                }
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public bool SupportTargetLostScanTime()
        {
            return m_Capabilities.WorkingMode_LostTargetScanTimeSupported;
        }

        public void SetTargetLostScanTime(double time)
        {
            try
            {
                this.CheckInstrument();
                // Seconds are converted to integer milliseconds for the SDK. For example, 2.5
                // becomes 2500. Convert.ToInt32 rounds half to even.
                m_TotalStation.SetLostTargetScanTime(Convert.ToInt32(time * 1000));
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public double GetTargetLostScanTime()
        {
            try
            {
                this.CheckInstrument();
                // The SDK value is in milliseconds and is returned in seconds, the same unit
                // SetTargetLostScanTime takes.
                return TimeSpan.FromMilliseconds(m_TotalStation.GetLostTargetScanTime()).TotalSeconds;
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        /// <summary>
        /// Fixed bounds in seconds for the lost-target scan time; the instrument is not asked.
        /// SetTargetLostScanTime does not enforce them.
        /// </summary>
        public double GetMinTargetLostScanTime()
        {
            return 0;
        }

        public double GetMaxTargetLostScanTime()
        {
            return 10;
        }

        public void SetStandardDeviation(double stdDeviation)
        {
            try
            {
                this.CheckInstrument();
                // GetStandardDeviation reads the instrument and refreshes m_LastStdDeviation. The
                // set is skipped when the value already matches.
                if (this.GetStandardDeviation() != stdDeviation)
                {
                    m_TotalStation.SetStandardDeviation(stdDeviation);
                }

                m_LastStdDeviation = stdDeviation;
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public double GetStandardDeviation()
        {
            try
            {
                this.CheckInstrument();
                m_LastStdDeviation = m_TotalStation.GetStandardDeviation();
                return m_LastStdDeviation;
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        /// <summary>
        /// Answers from the cache without talking to the instrument. The value is whatever was last
        /// read or set, or 0.001 after connecting.
        /// </summary>
        public double GetLastStandardDeviation()
        {
            return m_LastStdDeviation;
        }

        /// <summary>
        /// The M-series has the larger minimum, 0.001, ten times that of every other type.
        /// </summary>
        public double GetMinStandardDeviation()
        {
            if (m_Info.TSType != TSType.TS_TYPE_M_SERIES)
            {
                // 0.1 mm
                return 0.0001;
            }

            return 0.001;
        }

        public double GetMaxStandardDeviation()
        {
            // 10 mm
            return 0.1;
        }

        /// <summary>
        /// Reports support whenever CheckInstrument passes. A failed check throws its
        /// CarpoException instead of returning false.
        /// </summary>
        public bool SupportMeasureSingle()
        {
            try
            {
                this.CheckInstrument();
                return true;
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public bool SupportMeasureCoarse()
        {
            return m_Capabilities.DistanceMeter_FastMeasurementSupported;
        }

        /// <summary>
        /// Fine measurement is never offered, whatever the instrument reports.
        /// </summary>
        public bool SupportMeasureFine()
        {
            return false;
        }

        public bool SupportMeasureContinuous()
        {
            return m_Capabilities.DistanceMeter_ContMeasurementSupported;
        }

        public bool SupportMeasureTracking()
        {
            return m_Capabilities.DistanceMeter_TRKMeasurementSupported;
        }

        public bool SupportTracking10HzCalibrated()
        {
            // Plain 10 Hz counts only on construction instruments, while the calibrated 10 Hz
            // capability counts on any type.
            bool supported10Hz = m_Info.TSType == TSType.TS_TYPE_CONSTRUCTION && m_Capabilities.DistanceMeter_TRK10HzMeasurementSupported;
            bool supported10HzCal = m_Capabilities.DistanceMeter_TRK10HzCalibratedMeasurementSupported;
            return supported10Hz || supported10HzCal;
        }

        /// <summary>
        /// Same rule as the 10 Hz check: plain 20 Hz counts only on construction instruments,
        /// calibrated 20 Hz on any type.
        /// </summary>
        public bool SupportTracking20HzCalibrated()
        {
            bool supported20Hz = m_Info.TSType == TSType.TS_TYPE_CONSTRUCTION && m_Capabilities.DistanceMeter_TRK20HzMeasurementSupported;
            bool supported20HzCal = m_Capabilities.DistanceMeter_TRK20HzCalibratedMeasurementSupported;
            return supported20Hz || supported20HzCal;
        }

        public bool IsConstructionInstrument()
        {
            return m_Info.TSType == TSType.TS_TYPE_CONSTRUCTION;
        }

        public void SetMeasurementMode(TSMeasurementMode mode)
        {
            // For these two modes a repeated request is skipped, and the cached mode is changed
            // before the SDK call. If that call then fails, the cache no longer matches the
            // instrument.
            if (mode == TSMeasurementMode.TSNoMeasurement || mode == TSMeasurementMode.TSFastCode)
            {
                // No need to set this mode when already  set or not available
                if (m_MeasurementMode == mode)
                {
                    return;
                }

                m_MeasurementMode = mode;
            }

            try
            {
                this.CheckInstrument();
                m_TotalStation.SetMeasurementMode(mode);
                m_MeasurementMode = mode;
                if (m_BrimetoTSCallback != null)
                {
                    m_BrimetoTSCallback.HandleMeasurementModeChanged(mode);
                }
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        /// <summary>
        /// Reads the instrument and overwrites the cache. This can change whether later updates are
        /// treated as tracking results, since TotalStationUpdate compares the cached mode with the
        /// tracking mode.
        /// </summary>
        public TSMeasurementMode GetMeasurementMode()
        {
            try
            {
                this.CheckInstrument();
                m_MeasurementMode = m_TotalStation.GetMeasurementMode();
                return m_MeasurementMode;
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        /// <summary>
        /// Returns the wrapper's own tracking choice, not a value read from the instrument.
        /// </summary>
        public TSMeasurementMode GetTrackingMode()
        {
            return _currentTrackingMode;
        }

        /// <summary>
        /// Stored only in the wrapper; nothing is sent to the SDK. TotalStationUpdate compares it
        /// with m_MeasurementMode before calling HandleTRKMeasurement.
        /// </summary>
        public void SetTrackingMode(TSMeasurementMode mode)
        {
            _currentTrackingMode = mode;
        }

        public bool SupportTargetWithStandardDeviation()
        {
            if (m_Info.TSType == TSType.TS_TYPE_M_SERIES)
            {
                // The M-series offers a standard deviation only when a direct reflex target is
                // set. That flag is kept by the SetCompleteInstrumentMode methods.
                return m_Capabilities.DistanceMeter_StdDeviationPrismSupported && m_DRTarget;
            }

            return m_Capabilities.DistanceMeter_StdDeviationPrismSupported;
        }

        public bool SupportDR()
        {
             return m_Capabilities.DR_DRMeasurementSupported;
        }

        public bool SupportDRAdvanced()
        {
            return m_Capabilities.DR_DRRangeSupported;
        }

        /// <summary>
        /// The plain prism choice is hidden whenever sized prisms are supported, which
        /// SupportPLTPrismWithSize covers instead.
        /// </summary>
        public bool SupportPrism()
        {
            if (SupportPLTPrismWithSize())
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Advanced prism options need servo and are never offered on the M-series or on
        /// instruments that support sized prisms.
        /// </summary>
        public bool SupportPrismAdvanced()
        {
            if (m_Info.TSType == TSType.TS_TYPE_M_SERIES)
            {
                return false;
            }

            if (SupportPLTPrismWithSize())
            {
                return false;
            }

            return this.SupportServo();
        }

        public bool SupportTargetID()
        {
            return m_Capabilities.Target_ActiveIDSupported;
        }

        /// <summary>
        /// Passive 360 and passive MultiTrack targets share this rule: any servo instrument except
        /// the M-series and RTS3.
        /// </summary>
        public bool SupportTarget360Passive()
        {
            if (m_Info.TSType == TSType.TS_TYPE_M_SERIES || m_Info.TSType == TSType.TS_TYPE_RTS3)
            {
                return false;
            }

            return this.SupportServo();
        }

        public bool SupportTarget360()
        {
            return m_Capabilities.Target_SSeries360degreeTargetSupported;
        }

        public bool SupportTargetMultiTrack()
        {
            return m_Capabilities.Target_SSeriesMT1000TargetSupported;
        }

        public bool SupportTargetMultiTrackPassive()
        {
            if (m_Info.TSType == TSType.TS_TYPE_M_SERIES || m_Info.TSType == TSType.TS_TYPE_RTS3)
            {
                return false;
            }

            return this.SupportServo();
        }

        /// <summary>
        /// The mini 360 target is offered only on an M-series with autolock.
        /// </summary>
        public bool SupportTarget360Mini()
        {
            if (m_Info.TSType == TSType.TS_TYPE_M_SERIES && this.SupportAutoLock())
            {
                return true;
            }

            return false;
        }

        public bool SupportTargetMultiTrackSemiActiveMode()
        {
            return m_Capabilities.Target_SSeriesMT1000TargetSemiActiveModeSupported;
        }

        public bool SupportTargetActiveTrack360()
        {
            return m_Capabilities.Target_ActiveTrack360Supported;
        }

        public bool SupportTargetMultiTrackMachineControl()
        {
            return m_Capabilities.Target_SSeriesMT900TargetSupported;
        }

        public bool SupportTargetLongRange()
        {
            return m_Capabilities.DistanceMeter_LongRangeEDMManualMeasurementSupported;
        }

        public bool SupportGPL()
        {
            return m_Capabilities.GreenPowerLaser_LaserSupported;
        }

        public bool SupportGPLFocusToDistance()
        {
            return m_Capabilities.GreenPowerLaser_FocusToDistanceSupported;
        }

        public bool SupportPLTPrismWithSize()
        {
            return m_Capabilities.Target_TargetSizeSupported;
        }

        public bool SupportPLTFoilSticker()
        {
            return m_Capabilities.Target_FoilStickerSupported;
        }

        public bool SupportPLTCateyeSticker()
        {
            return m_Capabilities.Target_CateyeStickerSupported;
        }

        public bool SupportPLT360DegreeTarget()
        {
            return m_Capabilities.Target_360degreeTargetSupported;
        }

        public bool SupportPLT360DegreeCateyeSticker()
        {
            return m_Capabilities.Target_360degreeCateyeStickerSupported;
        }

        /// <summary>
        /// Returns the lock flag kept by TotalStationUpdate once CheckInstrument passes; no SDK
        /// call is made, so the value is as fresh as the last update.
        /// </summary>
        public bool GetTargetLocked()
        {
            try
            {
                this.CheckInstrument();
                return m_TargetLocked;
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        // for compatibility with TP3 instruments
        public bool SupportTrackLight()
        {
            return m_Capabilities.Settings_TracklightSupported;
        }

        public void SetTracklight(int mode)
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.SetTrackLight(mode);
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public int GetTracklight()
        {
            try
            {
                this.CheckInstrument();
                return m_TotalStation.GetTrackLight();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        // for compatibility with TPIITR instruments
        public bool SupportsStatuslight()
        {
            return m_Capabilities.Settings_StatuslightSupported;
        }

        public void SetStatusLightParameters(
            TSStatuslightState StateRed,
            TSStatuslightState StateGreen,
            int LightBrightnessRed,
            int LightBrightnessGreen)
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.SetStatusLight(StateRed, StateGreen, LightBrightnessRed, LightBrightnessGreen);
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public void GetStatusLightParameters(
            out TSStatuslightState StateRed,
            out TSStatuslightState StateGreen,
            out int LightBrightnessRed,
            out int LightBrightnessGreen)
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.GetStatusLight(out StateRed, out StateGreen, out LightBrightnessRed, out LightBrightnessGreen);
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        // for compatibility with ca10
        public bool SupportReticle()
        {
            return m_Capabilities.Settings_ReticleIlluminationSupported;
        }

        public void SetReticle(int mode)
        {
            try
            {
                this.CheckInstrument();
                // Maps mode 0..100 to one of 16 SDK brightness levels. For example, 0 gives 0, 6
                // gives 1, 50 gives 8 and 100 gives 15. Values above 100 or below 0 fall through
                // to 0. The original mode is kept for GetReticle.
                int param = 0;
                if (mode == 0)
                {
                    param = 0;
                }
                else if (mode < 7)
                {
                    param = 1;
                }
                else if (mode < 13)
                {
                    param = 2;
                }
                else if (mode < 20)
                {
                    param = 3;
                }
                else if (mode < 27)
                {
                    param = 4;
                }
                else if (mode < 33)
                {
                    param = 5;
                }
                else if (mode < 40)
                {
                    param = 6;
                }
                else if (mode < 47)
                {
                    param = 7;
                }
                else if (mode < 53)
                {
                    param = 8;
                }
                else if (mode < 60)
                {
                    param = 9;
                }
                else if (mode < 67)
                {
                    param = 10;
                }
                else if (mode < 73)
                {
                    param = 11;
                }
                else if (mode < 80)
                {
                    param = 12;
                }
                else if (mode < 87)
                {
                    param = 13;
                }
                else if (mode < 93)
                {
                    param = 14;
                }
                else if (mode <= 100)
                {
                    param = 15;
                }

                m_TotalStation.SetReticle(param);
                m_ReticleMode = mode;
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        /// <summary>
        /// Returns the stored 0..100 value, not the instrument's level. After ResetInstrumentFlags
        /// it reads 0 until SetReticle is called again.
        /// </summary>
        public int GetReticle()
        {
            try
            {
                return m_ReticleMode;
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public bool SupportReferenceCircleChange()
        {
            // Absolute horizontal angle setting is hidden whenever offset setting is available.
            if (this.SupportHorizontalAngleOffset())
            {
                // To support offset angle, this function should be "use_no_functions_defined_in_database"
                return false;
            }

            return m_Capabilities.HaAdjustment_SetHaSupported;
        }

        /// <summary>
        /// Passes this.ProgressReport, as the turn, search, measure, panorama and scan calls do.
        /// </summary>
        public void SetHorizontalAngle(double horizontalAngle)
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.SetHA(horizontalAngle, this.ProgressReport);
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        // **C# user interface new COM methods [Docu 2.5.8.2]**
        public bool SupportHorizontalAngleOffset()
        {
            return m_Capabilities.HaAdjustment_SetHaOffsetSupported;
        }

        public void SetHorizontalAngleOffset(double horizontalAngleOffset)
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.SetHaOffset(horizontalAngleOffset);
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        /// <summary>
        /// The offset comes back through an out parameter from the SDK getter.
        /// </summary>
        public void GetHorizontalAngleOffset(out double horizontalAngleOffset)
        {
            try
            {
                this.CheckInstrument();
                horizontalAngleOffset = m_TotalStation.GetHaOffset();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        /// <summary>
        /// Face change is offered exactly when servo positioning is.
        /// </summary>
        public bool SupportChangeFace()
        {
            return this.SupportServo();
        }

        public bool SupportServo()
        {
            return m_Capabilities.Servo_PositionSupported;
        }

        public bool SupportServoSpeed()
        {
            return m_Capabilities.Servo_PositionWithSpeedSupported;
        }

        public bool SupportServoFocus()
        {
            return m_Capabilities.Zoom_FocusToDistanceSupported;
        }

        public bool SupportsTurnToWhileTracking()
        {
            return m_Capabilities.Servo_TRKDuringPositionSupported;
        }

        public bool IsInstrumentOnFace1()
        {
            // Calculate face from last scaled vertical angle
            double scaledVA = m_VAIdle / Math.PI;
            // Face is taken from how many half turns the last vertical angle spans: 0..π gives 0
            // (face 1), π..2π gives 1 (face 2). For example, VA = 4.0 rad gives 1.27, truncated to
            // 1, so face 2.
            bool face1 = (int)scaledVA % 2 == 0;
            return face1;
        }

        public void ChangeFace()
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.ChangeFace();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public void TurnToWithAutoFocusAndSpeed(double horizontalAngle, double verticalAngle, double slopeDistance, double speed)
        {
            // A cancel left from an earlier measurement or search must not cancel this turn.
            this.ResetCancel();
            try {
                // use existing angle when nan was specified
                if (double.IsNaN(horizontalAngle) || double.IsNaN(verticalAngle)) {
                    // One update wait refreshes m_HAIdle and m_VAIdle before they are copied. If
                    // no update arrives within 500 ms, the older angles are used.
                    this.WaitForUpdate();

                    if (double.IsNaN(horizontalAngle)) {
                        horizontalAngle = m_HAIdle;
                    }

                    if (double.IsNaN(verticalAngle)) {
                        verticalAngle = m_VAIdle;
                    }
                }

                this.CheckInstrument();
                // Both angles, including any taken from the idle values, are wrapped into [0, 2π)
                // before a turn call.
                horizontalAngle = this.ControlAngle(horizontalAngle);
                verticalAngle = this.ControlAngle(verticalAngle);

                // NaN distance or speed picks a simpler SDK call, giving four combinations. TurnTo
                // and TurnToWithAutoFocus run without the progress callback, so CancelProgress
                // cannot stop them.
                if (double.IsNaN(slopeDistance)) {
                    if (double.IsNaN(speed)) {
                        m_TotalStation.TurnTo(horizontalAngle, verticalAngle);
                    }
                    else {
                        m_TotalStation.TurnToWithSpeed(horizontalAngle, verticalAngle, speed, ProgressReport);
                    }
                }
                else {
                    if (double.IsNaN(speed)) {
                        m_TotalStation.TurnToWithAutoFocus(horizontalAngle, verticalAngle, slopeDistance);
                    }
                    else {
                        m_TotalStation.TurnToWithAutoFocusAndSpeed(
                            horizontalAngle,
                            verticalAngle,
                            slopeDistance,
                            speed,
                            ProgressReport);
                    }
                }
            }
            catch (COMException ex) {
                throw new CarpoException(ex);
            }
        }

        /// <summary>
        /// Uses the same cancel path as StopSearch, StopMeasure and StopPanorama.
        /// </summary>
        public void StopTurnToWithSpeed()
        {
            this.CancelProgress();
        }

        public void FocusToDistance(double distance)
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.AutoFocus(distance);
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public bool SupportBasicSearch()
        {
            return m_Capabilities.WorkingMode_BasicSearchSupported;
        }

        public double GetMinimalSearchWindowHorizontalAngle()
        {
            return 0.03491; // 2 degrees
        }

        public double GetMaximalSearchWindowHorizontalAngle()
        {
            return 6.28318357; // (360 minus very small step) degrees
        }

        public double GetMinimalSearchWindowVerticalAngle()
        {
            return 0.03491; // 2 degrees
        }

        public double GetMaximalSearchWindowVerticalAngle()
        {
            return 0.8727; // 50 degrees
        }

        private void SetSearchWindow(double horizontal, double vertical)
        {
            // Skips the SDK call when the window already has these values. Any failure clears the
            // cache so the next call sends the window again.
            if (this.m_SearchWindowHorizontal != null && this.m_SearchWindowVertical != null
                && this.m_SearchWindowHorizontal == horizontal && this.m_SearchWindowVertical == vertical)
            {
                // Already set
                return;
            }

            try
            {
                this.CheckInstrument();
                m_TotalStation.SetSearchWindow(horizontal, vertical);
                this.m_SearchWindowVertical = vertical;
                this.m_SearchWindowHorizontal = horizontal;
            }
            catch (COMException ex)
            {
                this.ResetSearchWindowCache();
                throw new CarpoException(ex);
            }
        }

        private void ResetSearchWindowCache()
        {
            this.m_SearchWindowHorizontal = null;
            this.m_SearchWindowVertical = null;
        }

        public void SearchHorizontal(double horizontal)
        {
            this.ResetCancel();
            // A horizontal search uses the smallest vertical window, 2 degrees.
            double vertical = this.GetMinimalSearchWindowVerticalAngle();
            try
            {
                this.CheckInstrument();
                this.SetSearchWindow(horizontal, vertical);
                m_TotalStation.SearchHorizontal(this.ProgressReport);
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        /// <summary>
        /// Clears a pending cancel first, then sets the window, which the cache skips when it
        /// already matches, and runs the search with the progress callback.
        /// </summary>
        public void Search(double horizontal, double vertical)
        {
            this.ResetCancel();
            try
            {
                this.CheckInstrument();
                this.SetSearchWindow(horizontal, vertical);
                m_TotalStation.Search(this.ProgressReport);
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public void StopSearch()
        {
            this.CancelProgress();
        }

        public bool SupportAutoSearch()
        {
            return m_Capabilities.WorkingMode_AutoSearchSupported;
        }

        /// <summary>
        /// This call returns nothing. Progress, measurements and completion of the search reach the
        /// callback through TotalStationAutoSearchUpdate.
        /// </summary>
        public void AutoTargetSearch(uint searchMode, uint searchPattern, byte doStillImage, Double HStartAngle, Double HStopAngle, Double VAngle)
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.AutoTargetSearch(searchMode, searchPattern, doStillImage, HStartAngle, HStopAngle, VAngle);
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        /// <summary>
        /// Stops the automatic target search.
        /// </summary>
        public void StopAutoTargetSearch()
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.StopAutoTargetSearch();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public void DownloadAutoTargetSearch()
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.DownloadAutoTargetSearch();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public bool SupportFace2Display()
        {
            return m_Capabilities.SecondFaceDisplay_Supported;
        }

        public bool SupportFace2DisplayEvents()
        {
            return m_Capabilities.SecondFaceDisplay_EventsSupported;
        }

        /// <summary>
        /// True for every type except RTS5.
        /// </summary>
        public bool SupportFace2DisplaySSeries()
        {
            if (m_Info.TSType == TSType.TS_TYPE_RTS5)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The display size and the image size below both come from the same capability width and
        /// height.
        /// </summary>
        public Size GetFace2DisplaySize()
        {
            return new Size(
                this.m_Capabilities.SecondFaceDisplay_Width,
                this.m_Capabilities.SecondFaceDisplay_Height);
        }

        public Size GetFace2ImageSize()
        {
            return new Size(
                this.m_Capabilities.SecondFaceDisplay_Width,
                this.m_Capabilities.SecondFaceDisplay_Height);
        }

        public void UpdateDisplay()
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.UpdateDisplay();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public void ClearDisplay()
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.ClearDisplay();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        /// <summary>
        /// Coordinates are cast to byte, so values above 255 wrap.
        /// </summary>
        public void DrawString(int x, int y, string text)
        {
            IntPtr stringPtr = new IntPtr(0);
            try
            {
                // Non-ASCII characters become '?' in ASCII encoding. An empty string makes str[0]
                // throw IndexOutOfRangeException, which is not caught here.
                byte[] str = Encoding.ASCII.GetBytes(text);
                this.CheckInstrument();

                // The SDK method has a problem in handling Interop on 64Bit systems.
                if (IntPtr.Size == 4)
                {
                    // On 32-bit the array is passed by ref and the pointer argument is 0.
                    m_TotalStation.DrawString((byte)x, (byte)y, ref str[0], 0, str.Length);
                }
                else
                {
                    stringPtr = Marshal.AllocHGlobal(str.Length);
                    Marshal.Copy(str, 0, stringPtr, str.Length);
                    m_TotalStation.DrawString(
                        (byte)x,
                        (byte)y,
                        ref str[0],
                        stringPtr.ToInt64(),
                        str.Length);
                }
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
            finally
            {
                // Only the 64-bit path allocates memory, so the pointer is nonzero only then.
                if (stringPtr.ToInt64() != 0)
                {
                    Marshal.FreeHGlobal(stringPtr);
                }
            }
        }

        /// <summary>
        /// All four coordinates are cast to byte, so values outside 0..255 wrap.
        /// </summary>
        public void DrawLine(int startX, int startY, int endX, int endY)
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.DrawLine((byte)startX, (byte)startY, (byte)endX, (byte)endY);
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public void DrawBitmap(int startX, int startY, Bitmap img)
        {
            IntPtr bitmapPtr = new IntPtr(0);
            try
            {
                this.CheckInstrument();

                // On a 64-bit process the bytes are copied to unmanaged memory and the pointer is
                // passed as an Int64. On 32-bit, the ref to the first element is enough. Width,
                // height and coordinates are truncated to byte, so values above 255 wrap.
                byte[] rgbBitmap = TSWrapper.BitmapToByteArray(img, 127);

                // The SDK method has a problem in handling Interop on 64Bit systems.
                if (IntPtr.Size == 4)
                {
                    m_TotalStation.DrawBitmap(
                        (byte)startX,
                        (byte)startY,
                        (byte)img.Width,
                        (byte)img.Height,
                        ref rgbBitmap[0], 0,
                        rgbBitmap.Length);
                }
                else
                {
                    bitmapPtr = Marshal.AllocHGlobal(rgbBitmap.Length);
                    Marshal.Copy(rgbBitmap, 0, bitmapPtr, rgbBitmap.Length);
                    m_TotalStation.DrawBitmap(
                        (byte)startX,
                        (byte)startY,
                        (byte)img.Width,
                        (byte)img.Height,
                        ref rgbBitmap[0],
                        bitmapPtr.ToInt64(),
                        rgbBitmap.Length);
                }
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
            finally
            {
                if (bitmapPtr.ToInt64() != 0)
                {
                    Marshal.FreeHGlobal(bitmapPtr);
                }
            }
        }

        // Converts a (color with dark=1|0) bitmap to a byte array bitmap with 1 := dark and 0 := bright
        private static byte[] BitmapToByteArray(Bitmap bitmap, int threshold)
        {
            // A null bitmap yields null.
            if (bitmap != null)
            {
                int stride;
                byte[] pixelData = TSWrapper.PixelDataFromBitmap(bitmap, out stride);
                // PixelDataFromBitmap sets stride even on failure, when it returns a null array
                // with stride 0.
                return TSWrapper.BitmapToByteArrayMain(pixelData, bitmap.Size, stride, threshold);
            }
            return null;
        }

        // get colour formation byte array and the stride
        // (stride is the aligned width, if you create a image with 101px you will have stride 128)
        private static byte[] PixelDataFromBitmap(Bitmap bitmap, out int stride)
        {
            int height = bitmap.Height;
            BitmapData bmpData = null;
            byte[] argbValues = null;

            // The bitmap is locked as 32 bits per pixel whatever its stored format. Any failure is
            // swallowed and gives null with stride 0, and the bits are unlocked whenever the lock
            // succeeded.
            try
            {
                Rectangle bmpBounds = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
                // Requesting Format32bppRgb has GDI+ convert the pixels during the lock, which
                // lets the packer step four bytes per pixel.
                bmpData = bitmap.LockBits(bmpBounds, ImageLockMode.ReadOnly, PixelFormat.Format32bppRgb);

                stride = bmpData.Stride;
                // Both branches give the same address. Copying |stride| * height bytes from Scan0
                // reads the whole locked buffer, and BitmapToByteArrayMain handles the row order.
                IntPtr srcPtr = (stride < 0)
                    ? bmpData.Scan0
                    : new IntPtr(bmpData.Scan0.ToInt64());
                int byteCount = Math.Abs(stride) * height;
                argbValues = new byte[byteCount];
                Marshal.Copy(srcPtr, argbValues, 0, byteCount);
            }
            catch {
                height = 0;
                stride = 0;
                argbValues = null;
            }
            finally
            {
                if (bmpData != null) {
                    bitmap.UnlockBits(bmpData);
                }
            }

            return argbValues;
        }

        // creates a byte array bitmap from a image colour formation, where 1 := dark and 0 := bright
        // stride is the aligned width, if you create a image with 101px you will have stride 128
        private static byte[] BitmapToByteArrayMain(byte[] rgbValues, Size bmpSize, int bmpStride, int threshold)
        {
            // Packs the image into vertical byte columns: each output byte holds 8 rows of one
            // column, bit 0 being the top row of the band. Height 20 gives (20 + 7) >> 3 = 3
            // bands, so a 30 px wide image needs 90 bytes.
            int newByteHeight = (bmpSize.Height + 7) >> 3;
            byte[] imageByte = new byte[bmpSize.Width * newByteHeight];
            // A negative stride means a bottom-up bitmap, so reading starts at the last row in
            // memory. Height 10 with stride -128 starts at offset 1152.
            int k = (bmpStride < 0) ? -bmpStride * (bmpSize.Height - 1) : 0;
            int m = 0;
            byte b = 1;

            // Rows are walked from the top of the image down, whatever the memory order, because k
            // starts at the top row's offset and moves by the signed stride.
            for (int j = 0; j < bmpSize.Height; j++)
            {
                // l starts at the current row's offset and walks across its pixels.
                int l = k;
                for (int i = 0; i < bmpSize.Width; i++)
                {
                    // Weighted luminance with weights summing to 1024, so ">> 10" divides by 1024.
                    // Bytes in memory are blue, green, red, so blue gets 117, green 601 and red
                    // 306. White (255, 255, 255) gives 255, and black gives 0.
                    int color = ((rgbValues[l] * 117 + rgbValues[l + 1] * 601 + rgbValues[l + 2] * 306) >> 10);
                    // Pixels darker than the threshold set the bit, so 1 means dark. DrawBitmap
                    // passes 127, roughly mid grey.
                    if (color < threshold)
                    {
                        // m + i addresses column i in the current 8-row band, and b selects the
                        // row within the band.
                        imageByte[m + i] = (byte)(imageByte[m + i] | b);
                    }

                    // Format32bppRgb is 4 bytes per pixel, so the fourth byte is skipped.
                    l += 4;
                }

                k += bmpStride;
                // After 8 rows the bit wraps back to 1 and the output moves to the next band of
                // Width bytes.
                if (b != 128)
                {
                    b = (byte)(b << 1);
                }
                else {
                    m += bmpSize.Width;
                    b = 1;
                }
            }
            return imageByte;
        }

        public void SetDisplayLight(bool on)
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.SetDisplayLight(on);
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public bool GetDisplayLight()
        {
            try
            {
                this.CheckInstrument();
                return m_TotalStation.GetDisplayLight();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public bool SupportJoystick()
        {
            return m_Capabilities.Servo_JoystickSupported;
        }

        public bool SupportsOldJoystick()
        {
            // RTS3 type don't support.
            return m_Info.TSType != TSType.TS_TYPE_RTS3;
        }

        /// <summary>
        /// The obsolete form takes discrete click and speed values; the overload below takes
        /// angular speeds.
        /// </summary>
        [Obsolete]
        public void StartJoystick(TSJoystickClick joystickClick, TSJoystickSpeed joystickSpeed)
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.StartJoystick(joystickClick, joystickSpeed);
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public double GetMaxServoSpeed()
        {
            return this.m_Capabilities.Servo_ServoSpeedMax;
        }

        // rad per seconds => RTS speed
        public void StartJoystick(double HSpeed, double VSpeed)
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.StartJoystickEx(HSpeed, VSpeed);
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public void StopJoystick()
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.StopJoystick();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public bool GetDirectReflex()
        {
            try
            {
                this.CheckInstrument();
                return m_TotalStation.GetDRMode();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        /// <summary>
        /// Reads the current setting first and writes only on a change, so repeating the same value
        /// costs one SDK read.
        /// </summary>
        public void UseWeakSignal(bool enable)
        {
            try
            {
                this.CheckInstrument();
                if (this.GetUseWeakSignal() != enable)
                {
                    m_TotalStation.SetUseWeakSignal(enable);
                }
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public bool GetUseWeakSignal()
        {
            try
            {
                this.CheckInstrument();
                return m_TotalStation.GetUseWeakSignal();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        /// <summary>
        /// Without advanced DR support the DR fields keep the zeros set by ResetInstrumentFlags.
        /// Otherwise the sector limits are stored, and the current sector becomes both the working
        /// range and the default that SetDRAdvancedDefaults restores.
        /// </summary>
        private void ReadDRSearchSettings()
        {
            try
            {
                if (!this.SupportDRAdvanced())
                {
                    // nix to do
                    return;
                }

                this.CheckInstrument();
                double min, max;
                m_TotalStation.GetDRRangeSectorLimit(out min, out max);
                m_DRSearchRangeMinLimit = min;
                m_DRSearchRangeMaxLimit = max;

                m_TotalStation.GetDRRangeSector(out min, out max);
                m_DRSearchRangeMin = m_DRSearchRangeMinDefault = min;
                m_DRSearchRangeMax = m_DRSearchRangeMaxDefault = max;
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public double GetDRSearchRangeMinLimit()
        {
            return m_DRSearchRangeMinLimit;
        }

        public double GetDRSearchRangeMaxLimit()
        {
            return m_DRSearchRangeMaxLimit;
        }

        public double GetDRSearchRangeMin()
        {
            return m_DRSearchRangeMin;
        }

        public double GetDRSearchRangeMax()
        {
            return m_DRSearchRangeMax;
        }

        public void SetDRSearchRange(double min, double max)
        {
            // Exact double comparison with the cached range, so only identical values skip the SDK
            // call.
            if (min == m_DRSearchRangeMin && max == m_DRSearchRangeMax)
            {
                // Already set
                return;
            }

            try
            {
                this.CheckInstrument();
                m_TotalStation.SetDRRangeSector(min, max);
                // The cache is updated only after the SDK accepts the range, so after a failure
                // the same range is sent again on the next request.
                m_DRSearchRangeMin = min;
                m_DRSearchRangeMax = max;
            }
            catch (CarpoException ex)
            {
                throw ex;
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        // Command to set the default values as described in the 6.2 specifications
        public void SetDRAdvancedDefaults()
        {
            // Does nothing without advanced DR support. Otherwise it turns weak signal off and
            // restores the sector read at connect, using the same skip-if-equal check as any other
            // range change.
            try
            {
                if (!this.SupportDRAdvanced())
                {
                    return;
                }

                // not set_default, disable DR for '_S'
                this.UseWeakSignal(false);
                this.SetDRSearchRange(m_DRSearchRangeMinDefault, m_DRSearchRangeMaxDefault);
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }


        // for compatibility with ca10
        public bool SupportLaserPointer()
        {
            return m_Capabilities.DR_LaserPointerSupported;
        }

        public bool SupportHPLaserPointer()
        {
            return m_Capabilities.DR_HighPowerLaserPointerSupported;
        }

        public void EnableLaser(bool enable)
        {
            try
            {
                // Returns quietly when no laser pointer is supported, so callers need not check
                // first.
                if (!this.SupportLaserPointer())
                {
                    return;
                }

                this.CheckInstrument();
                // The tracklight is switched off before the laser whenever one is on.
                if (this.SupportTrackLight() && this.GetTracklight() != 0)
                {
                    // recommendation from SDK
                    this.SetTracklight(0);
                }

                // Writes only when the state differs, the same read-then-write pattern as
                // UseWeakSignal.
                if (this.GetLaserPointer() != enable)
                {
                    m_TotalStation.SetLaser(enable);
                }
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public bool GetLaserPointer()
        {
            try
            {
                this.CheckInstrument();
                return m_TotalStation.GetLaser();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        /// <summary>
        /// Same pattern as EnableLaser for the high-power laser, but the tracklight is left alone.
        /// </summary>
        public void EnableHPLaser(bool enable)
        {
            try
            {
                if (!this.SupportHPLaserPointer())
                {
                    return;
                }

                this.CheckInstrument();
                if (this.GetHPLaserPointer() != enable)
                {
                    m_TotalStation.SetHPLaser(enable);
                }
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public bool GetHPLaserPointer()
        {
            try
            {
                this.CheckInstrument();
                return m_TotalStation.GetHPLaser();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        /// <summary>
        /// Reads the current green laser mode and writes only when it differs.
        /// </summary>
        public void SetGPLMode(TSGreenHighPowerLaserMode mode)
        {
            try
            {
                this.CheckInstrument();
                TSGreenHighPowerLaserMode currentMode;
                m_TotalStation.GetGreenHighPowerLaser(out currentMode);
                if (mode != currentMode)
                {
                    m_TotalStation.SetGreenHighPowerLaser(mode);
                }
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public TSGreenHighPowerLaserMode GetGPLMode()
        {
            try
            {
                this.CheckInstrument();
                TSGreenHighPowerLaserMode mode;
                m_TotalStation.GetGreenHighPowerLaser(out mode);
                return mode;
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        /// <summary>
        /// Returns without an SDK call when no green laser is supported.
        /// </summary>
        public void SwitchOffGPL()
        {

            try
            {
                if (!this.SupportGPL())
                {
                    return;
                }

                this.SetGPLMode(TSGreenHighPowerLaserMode.TSGreenHighPowerLaserOff);
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public void SetGPLDistance(double SlopeDistance)
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.SetGreenHighPowerLaserServoFocusViaDistance(SlopeDistance);
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public void GetGPLServiceInfo(out bool needsService, out TimeSpan lowPowerRuntime, out TimeSpan highPowerRuntime)
        {
            try
            {
                this.CheckInstrument();
                uint lowPower;
                uint highPower;
                m_TotalStation.GetGreenHighPowerLaserServiceInfo(out needsService, out lowPower, out highPower);
                // Runtimes arrive as seconds and are cast to int, so values above int.MaxValue
                // wrap around.
                lowPowerRuntime = new TimeSpan(0, 0, (int)lowPower);
                highPowerRuntime = new TimeSpan(0, 0, (int)highPower);
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        //Only used for the comparison of the laser states, to give a warning to end and save the measurements.
        public bool CheckLaserPointerOn()
        {
            try
            {
                this.CheckInstrument();

                // The red laser is checked first, then the high-power laser, then the green laser,
                // and the first one on returns true. The green laser is read only when supported.
                if (this.GetLaserPointer())
                {
                    return true;
                }

                if (this.GetHPLaserPointer())
                {
                    return true;
                }

                if (this.SupportGPL() && this.GetGPLMode() != TSGreenHighPowerLaserMode.TSGreenHighPowerLaserOff)
                {
                    return true;
                }

                return false;
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        // Wait for deliver the measurement
        public bool WaitForMeasurementComplete()
        {
            // Polls every 100 ms, 50 times, so about 5 s. Cancel is checked on each pass. A
            // timeout returns false without throwing.
            for (int i = 0; i < 50; i++)
            {
                if (this.GetCancel())
                {
                    throw new Brimeto.Brasatec.OperationCanceledException("Measurement has been canceled.");
                }

                if (m_MeasurementComplete)
                {
                    return true;
                }

                Thread.Sleep(100);
            }
            return false;
        }

        /// <summary>
        /// About 5 s like the distance wait, but without a cancel check.
        /// </summary>
        public bool WaitForAngleMeasurementComplete()
        {
            for (int i = 0; i < 50; i++)
            {
                if (m_AngleMeasurementComplete)
                {
                    return true;
                }
                Thread.Sleep(100);
            }

            return false;
        }

        public void WaitForAutolock()
        {
            // Only autolock and autoposition wait: 500 ms first, then up to 20 polls of 100 ms,
            // about 2.5 s in all. It returns quietly even if the target never locks.
            if ((this.m_AutolockMode == TSAutolockMode.TSAutolock) ||
                (this.m_AutolockMode == TSAutolockMode.TSAutoPosition))
            {
                // give it some time to actually lock
                Thread.Sleep(500);

                for (int i = 0; i < 20; i++)
                {
                    if (m_TargetLocked)
                    {
                        return;
                    }

                    Thread.Sleep(100);
                }
            }
        }

        /// <summary>
        /// Clears results, waits for autolock when a lock mode needs it, triggers the SDK
        /// measurement and polls for the update that sets m_MeasurementComplete. A CarpoException
        /// with the Cancel code is swallowed and the completion flag is returned; other
        /// CarpoExceptions are rethrown. A timeout also returns false, because the flag stays
        /// unset.
        /// </summary>
        public bool Measure()
        {
            this.ResetCancel();
            try
            {
                // Results are cleared before the trigger, so the completion flag can only be set
                // by an update arriving after this point.
                this.ResetMeasurementValues();
                this.CheckInstrument();
                this.WaitForAutolock();
                m_TotalStation.MeasureAnglesAndDistance(this.ProgressReport);
                this.WaitForMeasurementComplete();
            }
            catch (CarpoException ex)
            {
                if (ex.ErrorCode != (int)CarpoWrapperError.Cancel)
                {
                    throw;
                }
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }

            return m_MeasurementComplete;
        }

        /// <summary>
        /// Same sequence as Measure, but triggers an angle-only measurement and returns the angle
        /// completion flag. There is no handling of the Cancel code here, so every CarpoException
        /// propagates.
        /// </summary>
        public bool MeasureAngles()
        {
            this.ResetCancel();
            try
            {
                this.ResetMeasurementValues();
                this.CheckInstrument();
                this.WaitForAutolock();
                m_TotalStation.MeasureAnglesOnly(this.ProgressReport);
                this.WaitForAngleMeasurementComplete();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }

            return m_AngleMeasurementComplete;
        }

        public void StopMeasure()
        {
            this.CancelProgress();
        }

        /// <summary>
        /// Refreshes m_HAIdle and m_VAIdle by waiting up to 500 ms for one update, whose angles
        /// also go out through HandleAngle. It skips CheckInstrument and returns nothing.
        /// </summary>
        public void GetIdleAngles()
        {
            try
            {
                m_TotalStation.ReadyForCommand();
                this.WaitForUpdate();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public void EnableIdleAngles(bool enable)
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.ReadyForCommand();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public void GetIdleTilt(bool isStreaming)
        {
            // Outside streaming mode, the M-series needs leveling data switched on to deliver
            // tilt. Five update waits, at up to 500 ms each, collect it before switching off
            // again.
            bool switchOffLeveling = !isStreaming && m_Info.TSType == TSType.TS_TYPE_M_SERIES;
            try
            {
                m_TotalStation.ReadyForCommand();
                if (switchOffLeveling)
                {
                    // need to gather some tilt data, switch on, wait for data, switch off again
                    this.EnableLevelingData(true);
                    for (int i = 0; i < 5; i++)
                    {
                        this.WaitForUpdate();
                    }

                    this.EnableLevelingData(false);
                }
                else
                {
                    this.WaitForUpdate();
                }
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        // Get local measurement structure
        public TSMeasurementResults GetMeasurementResults()
        {
            // Returns a copy of the struct, so later updates do not change what the caller holds.
            return m_MeasurementResults;
        }

        // Check for connected temperature sensor
        public bool HasTemperatureSensor()
        {
            // Always reports no temperature sensor; Temperature() stays 0.
            return false;
        }

        // Check for connected pressure sensor
        public bool HasPressureSensor()
        {
            return m_Capabilities.Atmosphere_PressureSensorSupported;
        }

        // Get actual sensor values
        public double Temperature()
        {
            return m_Temperature;
        }

        public double Pressure()
        {
            return m_Pressure;
        }

        /// <summary>
        /// These two return the EDM constants read at connect, m_J and m_N respectively.
        /// </summary>
        public double RefractiveIndex()
        {
            return m_J;
        }
        
        public double CarrierWaveLength()
        {
            return m_N;
        }

        // Error and violation values
        public bool SupportGetErrors()
        {
            // The same four types pass here, in SupportGetOpticalErrors and in
            // SupportGetTrunnionError.
            if (m_Info.TSType == TSType.TS_TYPE_S_SERIES || 
                m_Info.TSType == TSType.TS_TYPE_CONSTRUCTION || 
                m_Info.TSType == TSType.TS_TYPE_M_SERIES || 
                m_Info.TSType == TSType.TS_TYPE_RTS5)
            {
                return true;
            }

            return false;
        }

        public bool SupportGetOpticalErrors()
        {
            if (m_Info.TSType == TSType.TS_TYPE_S_SERIES || 
                m_Info.TSType == TSType.TS_TYPE_CONSTRUCTION || 
                m_Info.TSType == TSType.TS_TYPE_M_SERIES || 
                m_Info.TSType == TSType.TS_TYPE_RTS5)
            {
                return true;
            }

            return false;
        }

        public double GetOpticalHorizontalCollimationError()
        {
            try
            {
                this.CheckInstrument();
                return m_TotalStation.GetOpticalHorizontalCollimationError();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public double GetOpticalVerticalCollimationError()
        {
            try
            {
                this.CheckInstrument();
                return m_TotalStation.GetOpticalVerticalCollimationError();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        /// <summary>
        /// Tracker errors are available exactly when autolock is.
        /// </summary>
        public bool SupportGetTrackerErrors()
        {
            return this.SupportAutoLock();
        }

        public double GetTrackerHorizontalCollimationError()
        {
            try
            {
                this.CheckInstrument();
                return m_TotalStation.GetTrackerHorizontalCollimationError();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public double GetTrackerVerticalCollimationError()
        {
            try
            {
                this.CheckInstrument();
                return m_TotalStation.GetTrackerVerticalCollimationError();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public bool SupportGetTrunnionError()
        {
            if (m_Info.TSType == TSType.TS_TYPE_S_SERIES || 
                m_Info.TSType == TSType.TS_TYPE_CONSTRUCTION || 
                m_Info.TSType == TSType.TS_TYPE_M_SERIES || 
                m_Info.TSType == TSType.TS_TYPE_RTS5)
            {
                return true;
            }

            return false;
        }

        public double GetTrunnionError()
        {
            try
            {
                this.CheckInstrument();
                return m_TotalStation.GetTrunnionError();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        // Tilt calibration functions
        public bool SupportCalibrateTilt()
        {
            try
            {
                this.CheckInstrument();
                return m_TotalStation.TiltCalibrationAutomaticSupported();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        /// <summary>
        /// Runs init, start and finish back to back in one call, with no cancel step. A failure in
        /// any step ends the sequence as a CarpoException.
        /// </summary>
        public void CalibrateTilt()
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.TiltCalibrationInit();
                m_TotalStation.TiltCalibrationStart();
                m_TotalStation.TiltCalibrationFinish();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        // Collimation error calibration functions
        public void CollimationErrorCalibrationRequirements(
            out double requirementVAngleMin,
            out double requirementVAngleMax)
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.CollimationErrorCalibrationRequirements(
                    out requirementVAngleMin, 
                    out requirementVAngleMax);
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        // Ensures DR mode to be set before calibration
        public bool CheckOpticalCalibrationMode()
        {
            // Optical calibration needs lock mode off.
            if (this.GetAutolock() != TSAutolockMode.TSNoLockMode)
            {
                return false; // wrong OnlyEDM mode setting before calibration
            }

            return true;
        }

        public bool SupportCollimationErrorCalibration()
        {
            try
            {
                this.CheckInstrument();
                return m_TotalStation.CollimationErrorCalibrationSupported();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        /// <summary>
        /// The collimation wrappers map one-to-one onto the SDK steps, and
        /// CollimationErrorCalibrationFinish picks between the SDK finish and cancel calls.
        /// </summary>
        public void CollimationErrorCalibrationStart()
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.CollimationErrorCalibrationStart();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public void CollimationErrorCalibrationMeasure()
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.CollimationErrorCalibrationMeasure();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public void CollimationErrorCalibrationGetResults(out double ha, out double va)
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.CollimationErrorCalibrationGetResults(out ha, out va);
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        /// <summary>
        /// save picks the SDK finish call and false cancels instead, so one method ends the session
        /// either way.
        /// </summary>
        public void CollimationErrorCalibrationFinish(bool save)
        {
            try
            {
                this.CheckInstrument();
                if (save)
                {
                    m_TotalStation.CollimationErrorCalibrationFinish();
                }
                else
                {
                    m_TotalStation.CollimationErrorCalibrationCancel();
                }
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        // Trunnion calibration functions
        public void TrunnionAxisCalibrationRequirements(out double requirementVAngleMax)
        {
            try
            {
                this.CheckInstrument();

                // initialize the value, because if the value is nan or null will causes exception.
                requirementVAngleMax = 0;

                m_TotalStation.TrunnionAxisErrorCalibrationRequirements(out requirementVAngleMax);
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public bool SupportTrunnionAxisErrorCalibration()
        {
            try
            {
                this.CheckInstrument();
                return m_TotalStation.TrunnionAxisErrorCalibrationSupported();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        /// <summary>
        /// Stand-alone trunnion calibration is possible when the SDK says no combined collimation
        /// calibration is needed.
        /// </summary>
        public bool SupportTrunnionAxisErrorCalibrationStandAlone()
        {
            try
            {
                this.CheckInstrument();
                return !m_TotalStation.CollimationErrorCalibrationCombinedNeeded();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public void TrunnionAxisErrorCalibrationStart()
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.TrunnionAxisErrorCalibrationStart();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public void TrunnionAxisErrorCalibrationMeasure()
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.TrunnionAxisErrorCalibrationMeasure();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public void TrunnionAxisErrorCalibrationGetResults(out double trunnionAxisError)
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.TrunnionAxisErrorCalibrationGetResults(out trunnionAxisError);
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        /// <summary>
        /// Like the collimation finish, save keeps the result and false cancels the session.
        /// </summary>
        public void TrunnionAxisErrorCalibrationFinish(bool save)
        {
            try
            {
                this.CheckInstrument();
                if (save)
                {
                    m_TotalStation.TrunnionAxisErrorCalibrationFinish();
                }
                else
                {
                    m_TotalStation.TrunnionAxisErrorCalibrationCancel();
                }
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        // GPL calibration functions
        public bool SupportGPLCalibration()
        {
            return this.SupportGPL();
        }

        public void GPLGetCurrentCorrectionValues(
            out double horizontalCollimationError, 
            out double verticalCollimationError,
            out double edmHorizontalCollimationError, 
            out double edmVerticalCollimationError)
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.GreenHighPowerLaserCalibrationGetValues(
                    out horizontalCollimationError, 
                    out verticalCollimationError,
                    out edmHorizontalCollimationError, 
                    out edmVerticalCollimationError);
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public void GPLTiltCalibration()
        {
            // GPL tilt calibration is done with the tilt measurement system
            try
            {
                this.CheckInstrument();
                m_TotalStation.GreenHighPowerLaserCalibrationTilt();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public void GPLStartCalibration()
        {
            // The target must be using the prism
            // The card needs to be completed with the tilt
            // Manual pointing of the target on the F1, give specific instructions to the user such that the target is aligned with Red laser or Eyes
            try
            {
                this.CheckInstrument();
                m_TotalStation.GreenHighPowerLaserCalibrationStart();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public void GPLFirstMeasurement()
        {
            // Pointing made with the red laser or eye in F1
            try
            {
                this.CheckInstrument();
                m_TotalStation.GreenHighPowerLaserCalibrationMeasureF1RedLaser();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public void GPLChangeFace()
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.GreenHighPowerLaserCalibrationMeasureChangeFace();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public void GPLSecondMeasurement()
        {
            // Pointing to the target made with laser F2
            try
            {
                this.CheckInstrument();
                m_TotalStation.GreenHighPowerLaserCalibrationMeasureF2GreenLaser();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public void GPLThirdMeasurement()
        {
            // Pointing to the target made with laser F1
            try
            {
                this.CheckInstrument();
                m_TotalStation.GreenHighPowerLaserCalibrationMeasureF1GreenLaser();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public void GPLGetResults(
            out double horizontalCollimationError, 
            out double verticalCollimationError, 
            out double edmHorizontalCollimationError, 
            out double edmVerticalCollimationError)
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.GreenHighPowerLaserCalibrationMeasureGetResults(
                    out horizontalCollimationError,
                    out verticalCollimationError, 
                    out edmHorizontalCollimationError, 
                    out edmVerticalCollimationError);
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        /// <summary>
        /// Ends the green laser calibration, saving or cancelling as save says.
        /// </summary>
        public void GPLEndCalibration(bool save)
        {
            try
            {
                this.CheckInstrument();
                if (save)
                {
                    m_TotalStation.GreenHighPowerLaserCalibrationMeasureSave();
                }
                else
                {
                    m_TotalStation.GreenHighPowerLaserCalibrationMeasureCancel();
                }
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        // Autolock calibration functions
        public void AutolockCalibrationRequirements(
            out double requirementDistanceMin, 
            out double requirementDistanceMax,
            out double requirementVAngleMin, 
            out double requirementVAngleMax)
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.AutolockCalibrationRequirements(
                    out requirementDistanceMin, 
                    out requirementDistanceMax,
                    out requirementVAngleMin, 
                    out requirementVAngleMax);
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public bool SupportAutolockCalibration()
        {
            try
            {
                this.CheckInstrument();
                return m_TotalStation.AutolockCalibrationSupported();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public bool AutolockCalibrationManualAimingNeeded()
        {
            try
            {
                this.CheckInstrument();
                return m_TotalStation.AutolockCalibrationNeededManualAiming();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public bool CheckAutolockCalibrationMode()
        {
            if (m_Info.TSType == TSType.TS_TYPE_RTS3)
            {
                // RTS3 accepts any autolock mode, RTS5 needs no lock, and the others need
                // autolock.
                return true; // always have to be completed with prism
            }

            TSAutolockMode mode = TSAutolockMode.TSAutolock;
            if (m_Info.TSType == TSType.TS_TYPE_RTS5)
            {
                mode = TSAutolockMode.TSNoLockMode;
            }

            if (this.GetAutolock() != mode)
            {
                return false; // wrong mode to do calibration now
            }

            return true;
        }

        /// <summary>
        /// Opens a manual session: init, then the ignore-warning setting, then the face 1
        /// measurement. The same init and warning steps open the automatic path in
        /// AutolockCalibrationAutomatic.
        /// </summary>
        public void AutolockCalibrationMeasureF1(bool ignoreWarning)
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.AutolockCalibrationInit();
                m_TotalStation.AutolockCalibrationIgnoreWarning(ignoreWarning);
                m_TotalStation.AutolockCalibrationMeasureF1();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        /// <summary>
        /// Automatic autolock calibration is offered only for the M-series and RTS3.
        /// </summary>
        public bool AutolockCalibrationSupportsAutomatic()
        {
            var instrumentType = m_Info.TSType;

            if (instrumentType == TSType.TS_TYPE_M_SERIES || instrumentType == TSType.TS_TYPE_RTS3)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Same init and warning steps as the manual path, followed by one start call instead of
        /// per-face measurements.
        /// </summary>
        public void AutolockCalibrationAutomatic(bool ignoreWarning)
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.AutolockCalibrationInit();
                m_TotalStation.AutolockCalibrationIgnoreWarning(ignoreWarning);
                m_TotalStation.AutolockCalibrationStart();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public void AutolockCalibrationMeasureF2()
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.AutolockCalibrationMeasureF2();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public void AutolockCalibrationChangeFace()
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.AutolockCalibrationChangeFace();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public void AutolockCalibrationCancel()
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.AutolockCalibrationCancel();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public void GetCalibrationMeasurement(
            out Double distance, 
            out Double horizontalAngle, 
            out Double verticalAngle)
        {
            try
            {
                this.CheckInstrument();
                int unusedCount1;
                int unusedCount2;
                m_TotalStation.CalibrationGetMeasurement(
                    out distance, 
                    out verticalAngle, 
                    out unusedCount1, 
                    out unusedCount2);
                // CalibrationGetMeasurement gives no horizontal angle, so the last idle angle from
                // the update events is used.
                horizontalAngle = m_HAIdle;
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public void AutolockCalibrationGetResults(
            out Double horizontalCollimationError, 
            out Double verticalCollimationError)
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.AutolockCalibrationGetResults(out horizontalCollimationError, out verticalCollimationError);
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public void AutolockCalibrationFinish()
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.AutolockCalibrationFinish();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        /// <summary>
        /// Uses the same SDK call as the distance overload but keeps only the per-face measurement
        /// counts.
        /// </summary>
        public void GetCalibrationMeasurement(out int measurementsFace1, out int measurementsFace2)
        {
            try
            {
                this.CheckInstrument();
                double unusedDistance;
                double unusedAngle;
                m_TotalStation.CalibrationGetMeasurement(out unusedDistance, out unusedAngle, out measurementsFace1, out measurementsFace2);
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        /// <summary>
        /// Answers from the idle angles of the last update, without an SDK call or instrument
        /// check.
        /// </summary>
        public void GetCalibrationMeasurement(out Double horizontalAngle, out Double verticalAngle)
        {
            horizontalAngle = m_HAIdle;
            verticalAngle = m_VAIdle;
        }
        
        // Check for resection
        public bool SupportStationingDetails()
        {
            return m_Capabilities.Settings_StationBufferSupported;
        }
        
        /// <summary>
        /// Copies every out value of the SDK call into a new TSStationingDetails.
        /// SetStationingDetails sends the same fields back in the same order, so the two
        /// round-trip.
        /// </summary>
        public TSStationingDetails GetStationingDetails()
        {
            try
            {
                this.CheckInstrument();
                sbyte swid;
                sbyte majorVersion;
                sbyte minorVersion;
                short buildNumber;
                string date;
                string sw;
                string stationName;
                double stationX;
                double stationY;
                double stationZ;
                string referenceName;
                double referenceX;
                double referenceY;
                double referenceZ;
                double angleToReference;
                double presetAngle;
                double instrumentHeight;
                double horzDistance;
                double scaleFactor;
                string stationDate;
                string stationTime;
                int flags;
                m_TotalStation.GetStationingDetails(
                    out swid,
                    out majorVersion,
                    out minorVersion,
                    out buildNumber,
                    out date,
                    out sw,
                    out stationName,
                    out stationX,
                    out stationY,
                    out stationZ,
                    out referenceName,
                    out referenceX,
                    out referenceY,
                    out referenceZ,
                    out angleToReference,
                    out presetAngle,
                    out instrumentHeight,
                    out horzDistance,
                    out scaleFactor,
                    out stationDate,
                    out stationTime,
                    out flags);
                return new TSStationingDetails()
                {
                    SWID = swid,
                    MajorVersion = majorVersion,
                    MinorVersion = minorVersion,
                    BuildNumber = buildNumber,
                    Date = date,
                    SW = sw,
                    StationName = stationName,
                    StationXCoord = stationX,
                    StationYCoord = stationY,
                    StationZCoord = stationZ,
                    ReferenceName = referenceName,
                    ReferenceXCoord = referenceX,
                    ReferenceYCoord = referenceY,
                    ReferenceZCoord = referenceZ,
                    AngleToReference = angleToReference,
                    PresetAngle = presetAngle,
                    InstrumentHeight = instrumentHeight,
                    HorzDistance = horzDistance,
                    ScaleFactor = scaleFactor,
                    StationDate = stationDate,
                    StationTime = stationTime,
                    Flags = flags
                };
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public void SetStationingDetails(TSStationingDetails details)
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.SetStationingDetails(
                    details.SWID,
                    details.MajorVersion,
                    details.MinorVersion,
                    details.BuildNumber,
                    details.Date,
                    details.SW,
                    details.StationName,
                    details.StationXCoord,
                    details.StationYCoord,
                    details.StationZCoord,
                    details.ReferenceName,
                    details.ReferenceXCoord,
                    details.ReferenceYCoord,
                    details.ReferenceZCoord,
                    details.AngleToReference,
                    details.PresetAngle,
                    details.InstrumentHeight,
                    details.HorzDistance,
                    details.ScaleFactor,
                    details.StationDate,
                    details.StationTime,
                    details.Flags);
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        /// <summary>
        /// Reads each service item only when its capability allows; the SDK service call is made up
        /// to three times, each time keeping one output. A failure propagates out of OnConnected.
        /// </summary>
        private void FetchServiceInfos()
        {
            try
            {
                this.CheckInstrument();
                if (this.SupportInstrumentNeedsService())
                {
                    _instrumentNeedsService = m_TotalStation.InstrumentNeedsService();
                }

                if (this.SupportRunningTime())
                {
                    int runningHours;
                    int runtimeHoursLeft;
                    string nextServiceTime;
                    m_TotalStation.GetInstrumentServiceInfo(out runningHours, out runtimeHoursLeft, out nextServiceTime);
                    // runningHours, like runtimeHoursLeft below, is used as hours.
                    _runningTime = new TimeSpan(runningHours, 0, 0);
                }

                if (this.SupportRuntimeLeft())
                {
                    int runningHours;
                    int runtimeHoursLeft;
                    string nextServiceTime;
                    m_TotalStation.GetInstrumentServiceInfo(out runningHours, out runtimeHoursLeft, out nextServiceTime);
                    _runtimeLeft = new TimeSpan(runtimeHoursLeft, 0, 0);
                }

                if (this.SupportNextServiceTime())
                {
                    this.CheckInstrument();
                    int runningHours;
                    int runtimeHoursLeft;
                    string nextService;
                    m_TotalStation.GetInstrumentServiceInfo(out runningHours, out runtimeHoursLeft, out nextService);
                    try
                    {
                        // The next service date is parsed at fixed positions as dd?MM?yyyy. For
                        // example, "15.03.2030" gives day 15, month 3, year 2030. A shorter string
                        // throws, and the error becomes an Internal error.
                        int year = Convert.ToInt32(nextService.Substring(6, 4));
                        int month = Convert.ToInt32(nextService.Substring(3, 2));
                        int day = Convert.ToInt32(nextService.Substring(0, 2));
                        // A zero field leaves _nextServiceDate unchanged. An impossible date such
                        // as month 13 makes the DateTime constructor throw, which also becomes an
                        // Internal error.
                        if (year > 0 && month > 0 && day > 0)
                        {
                            _nextServiceDate = new DateTime(year, month, day);
                        }
                    }
                    catch (Exception ex)
                    {
                        throw new CarpoException(CarpoWrapperError.Internal, ex);
                    }
                }
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        // Check for service information
        public bool SupportServiceInformation()
        {
            return m_Capabilities.Service_Supported;
        }

        public bool SupportRunningTime()
        {
            return m_Capabilities.Service_RunningTimeSupported;
        }

        public TimeSpan RunningTime()
        {
            return _runningTime;
        }

        /// <summary>
        /// Remaining runtime shares the running time capability. Next service time and
        /// needs-service share the general service capability.
        /// </summary>
        public bool SupportRuntimeLeft()
        {
            return this.SupportRunningTime();
        }

        public TimeSpan RuntimeLeft()
        {
            return _runtimeLeft;
        }

        public bool SupportNextServiceTime()
        {
            return this.SupportServiceInformation();
        }

        public DateTime NextServiceTime()
        {
            return _nextServiceDate;
        }

        public bool SupportInstrumentNeedsService()
        {
            return this.SupportServiceInformation();
        }

        public bool InstrumentNeedsService()
        {
            return _instrumentNeedsService;
        }

        /// <summary>
        /// Exposes the live list, which FillCameraCalibrationDictionary clears and refills on each
        /// connect with video.
        /// </summary>
        public List<double> Magnifications
        {
            get { return m_Magnifications; }
        }

        // Determine whether the instrument implements vision functions
        public bool SupportVideo()
        {
            return m_Capabilities.Imaging_VideoStreamSupported;
        }

        // Starts the video stream
        public void StartVideo(Transformation imageListenerTransformation)
        {
            try
            {
                this.CheckInstrument();
                _imageListener.RegisterTransformation(imageListenerTransformation);
                _imageListener.Start();
                m_TotalStation.StartVideo();
            }
            catch (COMException ex)
            {
                // The listener started just before the SDK call is stopped again if StartVideo
                // fails.
                _imageListener.Stop();
                throw new CarpoException(ex);
            }
        }

        public bool SupportSetVideoFrameRate()
        {
            return this.m_Capabilities.Imaging_SetVideoFrameRateSupported;
        }

        public bool SupportSetVideoStreamMode()
        {
            return this.m_Capabilities.Imaging_SetVideoStreamModeSupported;
        }

        public void SetVideoFrameRate(byte framesPerSecond)
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.SetVideoFrameRate(framesPerSecond);
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public void SetVideoStreamMode(byte videoStreamMode)
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.SetVideoStreamMode(videoStreamMode);
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        // Stops the video stream
        public void StopVideo()
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.StopVideo();
                // The listener stops only after the SDK accepts the stop request.
                _imageListener.Stop();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public bool SupportDigitalZoom()
        {
            return m_Capabilities.Imaging_DigitalZoomSupported;
        }

        public bool SupportOpticalAutoZoom()
        {
            return m_Capabilities.Imaging_AutoZoomSupported;
        }

        public bool SupportOpticalZoom()
        {
            return m_Capabilities.Imaging_OpticalZoomSupported;
        }

        /// <summary>
        /// Returns the value loaded at connect; it is not read again.
        /// </summary>
        public int GetMaxZoomLevel()
        {
            return m_maxZoomLevel;
        }

        public bool GetAutoZoom()
        {
            try
            {
                this.CheckInstrument();
                return m_TotalStation.GetAutoZoom();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public void SetAutoZoom(bool enable)
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.SetAutoZoom(enable);
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        private void LoadMaxZoomLevel()
        {
            try
            {
                this.CheckInstrument();
                m_maxZoomLevel = m_TotalStation.GetMaxZoomSteps();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public int GetCurrentZoomLevel()
        {
            try
            {
                this.CheckInstrument();
                return m_TotalStation.GetZoomStep();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public void SetZoomLevel(int zoomStep)
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.SetZoomStep(zoomStep);
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public TSCameraCalibration GetCameraCalibration()
        {
            // The zoom step comes from the last update's Camera field. Out-of-range steps fall
            // back to calibration 0. With no calibrations at all, indexing the empty list throws.
            int currentStep = m_OpticalZoomStepIndex;
            if (currentStep < 0 || currentStep >= m_NumberOfCalibrations)
            {
                currentStep = 0; // default to wide angle calibration on error
            }

            return m_CameraCalibrations[currentStep];
        }

        private void FillCameraCalibrationDictionary()
        {
            m_Magnifications.Clear();

            // Magnification is each |CK| divided by the smallest nonzero |CK|, so the smallest
            // becomes 1.0. For example, 1500 and 4500 give 1.0 and 3.0. If no nonzero CK exists,
            // Min() throws.
            double wideAngleCalibration = m_CameraCalibrations.Select(c => Math.Abs(c.CK)).Where(c => c > 0).Min();

            foreach (var calibration in m_CameraCalibrations.Where(c => Math.Abs(c.CK) > 0))
            {
                var mag = Math.Abs(calibration.CK) / wideAngleCalibration;
                m_Magnifications.Add(mag);
            }
        }

        // ***Commands for C# Digital Camera [Docu 2.5.8.5]***
        public bool SupportTakePicture()
        {
            return this.m_Capabilities.Imaging_TakePictureSupported;
        }

        public void TakePicture()
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.StartPhoto();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        /// <summary>
        /// Picture download after a search depends on the auto search capability.
        /// </summary>
        public bool SupportDownloadPictureAfterSearch()
        {
            return m_Capabilities.WorkingMode_AutoSearchSupported;
        }

        public void DownloadPictureAfterSearch(int nID, byte doStillImage)
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.DownloadPicture(nID, doStillImage);
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        // ***Commands for C# Panorama [Docu 2.5.8.9]***
        public bool SupportTakePanorama()
        {
            return true;
        }

        /// <summary>
        /// Rejects a second panorama while the busy flag is set, then queues the work and returns
        /// at once. Completion arrives through HandlePanoramaComplete with 0 on success or the
        /// CarpoException code on failure.
        /// </summary>
        public void TakePanoramaAsync(int overlap, double[] ha, double[] va)
        {
            if (_syncPanoramaRunning)
            {
                throw new CarpoException(CarpoErrorCodes.SurveyTools_E_Busy, "Panorama already running");
            }

            this.StartTakePanoramaThread(overlap, ha, va);
        }

        /// <summary>
        /// Runs the blocking SDK panorama on a thread-pool worker. The unmanaged angle arrays are
        /// freed and the busy flag cleared in every outcome.
        /// </summary>
        private void StartTakePanoramaThread(int overlap, double[] ha, double[] va)
        {
            this.ResetCancel();
            ThreadPool.QueueUserWorkItem(o =>
            {
                IntPtr haPointer = new IntPtr(0);
                IntPtr vaPointer = new IntPtr(0);
                try
                {
                    this.CheckInstrument();
                    // Both arrays are copied to unmanaged memory as contiguous doubles for the
                    // SDK. An empty array makes ha[0] throw before any allocation. Only ha.Length
                    // is passed, so va must be at least as long.
                    haPointer = Marshal.AllocHGlobal(Marshal.SizeOf(ha[0]) * ha.Length);
                    Marshal.Copy(ha, 0, haPointer, ha.Length);
                    vaPointer = Marshal.AllocHGlobal(Marshal.SizeOf(va[0]) * va.Length);
                    Marshal.Copy(va, 0, vaPointer, va.Length);
                    // The worker sets the busy flag, not TakePanoramaAsync, so two calls made in
                    // quick succession can both pass the check.
                    _syncPanoramaRunning = true;
                    m_TotalStation.StartPanorama(overlap, ha.Length, haPointer.ToInt64(), vaPointer.ToInt64(), this.ProgressReport);
                    // 0 signals success to the callback, and the catch passes the error code
                    // instead.
                    m_BrimetoTSCallback.HandlePanoramaComplete(0);
                }
                catch (COMException ex)
                {
                    // Save exception to check it after status update
                    _lastPanoramaException = new CarpoException(ex);
                    m_BrimetoTSCallback.HandlePanoramaComplete(_lastPanoramaException.ErrorCode);
                }
                finally
                {
                    _syncPanoramaRunning = false;
                    if (haPointer.ToInt64() != 0)
                    {
                        Marshal.FreeHGlobal(haPointer);
                    }

                    if (vaPointer.ToInt64() != 0)
                    {
                        Marshal.FreeHGlobal(vaPointer);
                    }
                }
            });
        }

        /// <summary>
        /// Like the panorama worker, both arrays are copied to unmanaged memory and freed in
        /// finally. This one runs on the caller's thread and skips CheckInstrument.
        /// </summary>
        public void EstimatePanorama(int overlap, VisionImageSize PicSize, double[] ha, double[] va, out TimeSpan timeToGo, out int estimatedPictures)
        {
            IntPtr haPointer = new IntPtr(0);
            IntPtr vaPointer = new IntPtr(0);
            try
            {
                haPointer = Marshal.AllocHGlobal(Marshal.SizeOf(ha[0]) * ha.Length);
                Marshal.Copy(ha, 0, haPointer, ha.Length);
                vaPointer = Marshal.AllocHGlobal(Marshal.SizeOf(va[0]) * va.Length);
                Marshal.Copy(va, 0, vaPointer, va.Length);
                uint seconds;
                uint nrPics;
                m_TotalStation.GetPanoramaEstimate(overlap, PicSize, ha.Length, haPointer.ToInt64(), vaPointer.ToInt64(), out seconds, out nrPics);
                // The SDK returns seconds.
                timeToGo = TimeSpan.FromSeconds(seconds);
                // The picture count arrives unsigned and is cast to int.
                estimatedPictures = (int)nrPics;
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
            finally
            {
                if (haPointer.ToInt64() != 0)
                {
                    Marshal.FreeHGlobal(haPointer);
                }

                if (vaPointer.ToInt64() != 0)
                {
                    Marshal.FreeHGlobal(vaPointer);
                }
            }
        }

        public void StopPanorama()
        {
            this.CancelProgress();
        }

        // ***Commands for C# Image control[Docu 2.5.8.8]***
        public bool SupportSetVideoColourCorrection()
        {
            return m_Capabilities.Imaging_SetVideoColorCorrectionSupported;
        }

        public void SetVideoColourCorrection(bool enable)
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.SetVideoColourCorrection(enable);
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public bool SupportSetVideoWhiteBalance()
        {
            return m_Capabilities.Imaging_SetVideoWhiteBalanceSupported;
        }

        public void SetVideoWhiteBalance(WhiteBalance balance)
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.SetVideoWhiteBalance(balance);
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public bool SupportSetVideoContrast()
        {
            return m_Capabilities.Imaging_SetVideoContrastSupported;
        }

        public void SetVideoContrast(int contrast)
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.SetVideoContrast(contrast);
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public bool SupportSetVideoBrightness()
        {
            return m_Capabilities.Imaging_SetVideoBrightnessSupported;
        }

        public void SetVideoBrightness(int brightness)
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.SetVideoBrightness(brightness);
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public bool SupportSetVideoAutoExposure()
        {
            return m_Capabilities.Imaging_SetVideoAutoExposureSupported;
        }

        public void SetVideoAutoExposure(bool enable)
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.SetVideoAutoExposure(enable);
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public bool SupportSetVideoQuality()
        {
            return m_Capabilities.Imaging_SetVideoQualitySupported;
        }

        // 100 - 1 = high quality; 0 - 99 = low quality
        public void SetVideoQuality(VisionImageSize PicSize, double Quality)
        {
            // Quality 0..1 is inverted into the SDK scale, where smaller means better, and clamped
            // to 10..99. For example, 0.8 gives 20, 1.0 gives 10 and 0 gives 99.
            int realQuality = 100 - (int)(Quality * 100);
            if (realQuality < 10)
            {
                realQuality = 10;
            }

            if (realQuality > 99)
            {
                realQuality = 99;
            }

            try
            {
                this.CheckInstrument();
                m_TotalStation.SetVideoQuality(PicSize, realQuality);
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public bool SupportSetPhotoQuality()
        {
            return m_Capabilities.Imaging_SetPhotoQualitySupported;
        }

        // 100 - 1 = high quality; 0 - 99 = low quality
        public void SetPhotoQuality(VisionImageSize PicSize, double Quality)
        {
            // Same mapping as the video quality: Quality 0.5 gives 50.
            int realQuality = 100 - (int)(Quality * 100);
            if (realQuality < 10)
            {
                realQuality = 10;
            }

            if (realQuality > 99)
            {
                realQuality = 99;
            }

            try
            {
                this.CheckInstrument();
                m_TotalStation.SetPhotoQuality(PicSize, realQuality);
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public bool SupportSetJPEGPhotoQualityOnly()
        {
            return m_Capabilities.Imaging_SetPhotoJPEGQualitySupported;
        }

        public void SetPhotoJPEGQuality(double Quality)
        {
            // Quality 0..1 maps to 1..255 with truncation. For example, 0.5 gives 127 and 0 is
            // raised to 1.
            int realQuality = (int)(Quality * 255);
            if (realQuality < 1)
            {
                realQuality = 1;
            }
            
            if (realQuality > 255)
            {
                realQuality = 255;
            }
            
            try
            {
                this.CheckInstrument();
                m_TotalStation.SetPhotoJPEGQuality(realQuality);
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }
		
        public bool SupportScanning()
        {
            return m_Capabilities.Scanning_Supported;
        }
        
        /// <summary>
        /// Rejects a start while a scan runs, then estimates the scan and stores the time and point
        /// predictions that every later scan update reports. The estimate runs on the caller's
        /// thread, so an estimate failure throws before any worker starts.
        /// </summary>
        public void StartScan(
            bool complementary, 
            double[] haVertices, 
            double[] vaVertices, 
            double haResolution, 
            double vaResolution)
        {
            if (_syncScanRunning)
            {
                throw new CarpoException(CarpoErrorCodes.SurveyTools_E_Busy, "Scan already running");
            }

            this.EstimateScan(
                complementary, 
                haVertices, 
                vaVertices, 
                haResolution, 
                vaResolution, 
                out _lastScanTimePrediction, 
                out _lastScanEstimatedPoints);

            this.StartScanThread(complementary, haVertices, vaVertices, haResolution, vaResolution);
            // The worker needs time to start. After one second, a failure already stored by the
            // worker is thrown to the caller. A failure after that arrives only through
            // HandleScanComplete.
            Thread.Sleep(1000); // wait for the start to be executed, so send the exception
            if (!_syncScanRunning && _lastScanException != null)
            {
                throw _lastScanException;
            }
        }

        /// <summary>
        /// Does nothing when no scan is running. Otherwise it cancels progress, blocks until the
        /// worker ends and decides the outcome from the exception the worker stored.
        /// </summary>
        public void SuspendScan()
        {
            if (_syncScanRunning)
            {
                // Wait for suspend to return so that the return value of Suspend instead is returned to the caller
                _syncScanEnded.Reset();
                this.CancelProgress();
                if (_syncScanRunning)
                {
                    _syncScanEnded.WaitOne();
                }
                // A suspend only counts as successful when the worker ended with a Canceled error.
                // No exception at all means the scan finished before the cancel took effect.
                if (_lastScanException == null)
                {
                    throw new CarpoException(CarpoErrorCodes.SurveyTools_E_Error, "Could not suspend scan");
                }

                if (_lastScanException.ErrorCode != (int)CarpoErrorCodes.SurveyTools_E_Cancelled)
                {
                    throw _lastScanException;
                }
            }
        }

        /// <summary>
        /// Suspends first, which throws when the scan could not be stopped, then ends the
        /// stop-and-go scan through the SDK; this last call skips CheckInstrument.
        /// </summary>
        public void CancelScan()
        {
            this.SuspendScan();
            try
            {
                m_TotalStation.StopScanningStopAndGo();
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public void ResumeScan()
        {
            if (_syncScanRunning)
            {
                throw new CarpoException(CarpoErrorCodes.SurveyTools_E_Busy, "Scan not suspended");
            }

            // The stored error is cleared so that only a failure from this resume is thrown after
            // the one-second wait. StartScan does not clear it, so an error from an earlier scan
            // can be thrown there.
            _lastScanException = null;
            this.StartResumeThread();
            Thread.Sleep(1000); // wait for the start to be executed, so send the exception
            if (!_syncScanRunning && _lastScanException != null)
            {
                throw _lastScanException;
            }
        }

        /// <summary>
        /// Copies the vertex arrays to unmanaged memory, asks the SDK for time and point estimates,
        /// and frees both blocks in finally. Only haVertices.Length is sent as the vertex count.
        /// </summary>
        public void EstimateScan(bool complementary, double[] haVertices, double[] vaVertices, double haRes, double vaRes, out TimeSpan timeToGo, out long pointsToGo)
        {
            IntPtr haPointer = new IntPtr(0);
            IntPtr vaPointer = new IntPtr(0);
            try
            {
                haPointer = Marshal.AllocHGlobal(Marshal.SizeOf(haVertices[0]) * haVertices.Length);
                Marshal.Copy(haVertices, 0, haPointer, haVertices.Length);
                vaPointer = Marshal.AllocHGlobal(Marshal.SizeOf(vaVertices[0]) * vaVertices.Length);
                Marshal.Copy(vaVertices, 0, vaPointer, vaVertices.Length);
                uint seconds;
                uint nrPoints;
                m_TotalStation.GetScanningStopAndGoEstimate(
                    complementary,
                    haVertices.Length,
                    haPointer.ToInt64(),
                    vaPointer.ToInt64(),
                    haRes,
                    vaRes,
                    out seconds,
                    out nrPoints);
                timeToGo = TimeSpan.FromSeconds(seconds);
                pointsToGo = nrPoints;

            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
            finally
            {
                if (haPointer.ToInt64() != 0)
                {
                    Marshal.FreeHGlobal(haPointer);
                }
                if (vaPointer.ToInt64() != 0)
                {
                    Marshal.FreeHGlobal(vaPointer);
                }
            }
        }

        private void StartScanThread(
            bool complementary, 
            double[] haVertices, 
            double[] vaVertices, 
            double haResolution, 
            double vaResolution)
        {
            this.ResetCancel();
            this._syncScanStart = DateTime.Now;
            ThreadPool.QueueUserWorkItem(o =>
            {
                IntPtr haPointer = new IntPtr(0);
                IntPtr vaPointer = new IntPtr(0);
                try
                {
                    haPointer = Marshal.AllocHGlobal(Marshal.SizeOf(haVertices[0]) * haVertices.Length);
                    Marshal.Copy(haVertices, 0, haPointer, haVertices.Length);
                    vaPointer = Marshal.AllocHGlobal(Marshal.SizeOf(vaVertices[0]) * vaVertices.Length);
                    Marshal.Copy(vaVertices, 0, vaPointer, vaVertices.Length);
                    // The flag is set only just before the blocking SDK call. The 1 s wait in
                    // StartScan relies on it being set by then.
                    _syncScanRunning = true;
                    m_TotalStation.ScanningStopAndGo(
                        complementary,
                        haVertices.Length,
                        haPointer.ToInt64(),
                        vaPointer.ToInt64(),
                        haResolution,
                        vaResolution,
                        -1,
                        -1,
                        this.ProgressReport);
                    // On success completion is reported once. The failure path below reports it
                    // too, unless the error is a cancel.
                    m_BrimetoTSCallback.HandleScanComplete();
                }
                catch (COMException ex)
                {
                    // Save exception to check it after status update
                    _lastScanException = new CarpoException(ex);

                    // No callback when suspending, PS deals with the return value instead
                    if (_lastScanException.ErrorCode != (int)CarpoErrorCodes.SurveyTools_E_Cancelled)
                    {
                        m_BrimetoTSCallback.HandleScanComplete();
                    }
                }
                finally
                {
                    _syncScanRunning = false;
                    // Releases SuspendScan, which waits on this event.
                    _syncScanEnded.Set();
                    if (haPointer.ToInt64() != 0)
                    {
                        Marshal.FreeHGlobal(haPointer);
                    }

                    if (vaPointer.ToInt64() != 0)
                    {
                        Marshal.FreeHGlobal(vaPointer);
                    }
                }
            });
        }

        /// <summary>
        /// Same structure as the scan worker but without vertex arrays. It leaves _syncScanStart
        /// unchanged, so elapsed times keep counting from the original start.
        /// </summary>
        private void StartResumeThread()
        {
            this.ResetCancel();
            ThreadPool.QueueUserWorkItem(o =>
            {
                try
                {
                    _syncScanRunning = true;
                    m_TotalStation.ResumeScanningStopAndGo(this.ProgressReport);
                    m_BrimetoTSCallback.HandleScanComplete();
                }
                catch (COMException ex)
                {
                    // Save exception to check it after status update
                    _lastScanException = new CarpoException(ex);

                    // No callback when suspending, PS deals with the return value instead
                    if (_lastScanException.ErrorCode != (int)CarpoErrorCodes.SurveyTools_E_Cancelled)
                    {
                        m_BrimetoTSCallback.HandleScanComplete();
                    }
                }
                finally
                {
                    _syncScanRunning = false;
                    _syncScanEnded.Set();
                }
            });
        }

        public void CheckCommunicationQuality(int bufferSize, int timeout, bool disconnect)
        {
            try
            {
                this.CheckInstrument();
                m_TotalStation.CheckCommunicationQuality(bufferSize, timeout, disconnect);
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }

        public bool SupportMeasureCommunicationQuality()
        {
            return m_Capabilities.Settings_CheckCommunicationQualitySupported;
        }

        /// <summary>
        /// Runs on every SDK update. It keeps the tilt, lock, measurement, angle, battery and zoom
        /// state and forwards changes to the callback. It ends by signalling m_DataEvent, which
        /// WaitForUpdate waits on.
        /// </summary>
        private void TotalStationUpdate(ref TotalStationUpdate data)
        {
            // The flags are decoded once up front because they decide both which result branch
            // runs and which flags are stored.
            bool invalidDistance = ((data.Available & TSDataAvailable.TSDistanceInvalidRange) != 0);
            bool invalidStd = ((data.Available & TSDataAvailable.TSDistanceInvalidStandardDeviation) != 0);
            bool targetLost = ((data.Available & TSDataAvailable.TSTargetLost) != 0);

            m_TiltState = data.TiltState;
            // Out of range is reported only while the compensator is on, so switching it off hides
            // tilt range errors from the results.
            if (m_bCompensatorOn && this.IsTiltOutOfRange())
            {
                m_MeasurementResults.m_TiltOutOfRange = true;
            }
            else
            {
                m_MeasurementResults.m_TiltOutOfRange = false;
            }

            // Invalid tilt is stored as NaN so it can be told apart from a zero reading.
            if (this.IsTiltDataValid())
            {
                m_MeasurementResults.m_TiltX = data.TiltX;
                m_MeasurementResults.m_TiltY = data.TiltY;
            }
            else
            {
                m_MeasurementResults.m_TiltX = double.NaN;
                m_MeasurementResults.m_TiltY = double.NaN;
            }

            // Any positive lock value counts as locked, and HandleAutolock fires only on a change.
            bool locked = data.TargetLocked > 0;
            if (m_TargetLocked != locked)
            {
                if (m_BrimetoTSCallback != null)
                {
                    m_BrimetoTSCallback.HandleAutolock(locked);
                }

                m_TargetLocked = locked;
            }

            // A result counts as a distance measurement when it carries distance, Hz and V, or any
            // invalid or lost flag. In the invalid or lost case the SD and angles are still copied
            // as delivered.
            if (invalidDistance || invalidStd || targetLost ||
                (((data.Available & TSDataAvailable.TSDist) != 0) &&
                 ((data.Available & TSDataAvailable.TSHz) != 0) && 
                 ((data.Available & TSDataAvailable.TSV) != 0)))
            {
                // distance measurement
                m_MeasurementResults.m_SD = data.SD;
                m_MeasurementResults.m_HA = data.Hz;
                m_MeasurementResults.m_VA = data.V;
                if (m_Info.TSType != TSType.TS_TYPE_RTS1)
                {
                    // EDMAccuracy divided by 1000. For example, 2 becomes 0.002, in the same unit
                    // as SD.
                    m_MeasurementResults.m_SDAccuracy = data.EDMAccuracy / 1000.0; // in mm
                    m_MeasurementResults.m_HAAccuracy = data.AngleAccuracyHA;
                    m_MeasurementResults.m_VAAccuracy = data.AngleAccuracyVA;
                    m_MeasurementResults.m_SDppm = data.EDMAccuracyPPM;
                    m_MeasurementResults.m_SDStandardDeviation = data.EDMStandardDeviation;
                }

                // collimation values are also returned as standalone
                if ((data.Available & TSDataAvailable.TSCollimation) != 0)
                {
                    // Both collimation flags copy the same two correction fields. With neither
                    // flag set, the values from an earlier result stay, which are 0 after
                    // ResetMeasurementValues.
                    m_MeasurementResults.m_CollimationHA = data.HACorrection;
                    m_MeasurementResults.m_CollimationVA = data.VACorrection;
                }
                else if ((data.Available & TSDataAvailable.TSOpticalCollimation) != 0)
                {
                    m_MeasurementResults.m_CollimationHA = data.HACorrection;
                    m_MeasurementResults.m_CollimationVA = data.VACorrection;
                }

                m_MeasurementResults.m_PrismCorrection = (data.Available & TSDataAvailable.TSPrismCorr) != 0;
                // These flags are rewritten on every distance result, so they always describe the
                // latest one.
                m_MeasurementResults.m_InvalidDistanceRange = invalidDistance;
                m_MeasurementResults.m_InvalidStandardDeviation = invalidStd;
                m_MeasurementResults.m_TargetLost = targetLost;
                // In track modes an SD below 0.02 (20 mm; SD is in metres) is marked as an invalid
                // range, even though the instrument did not flag it.
                if (m_AutolockMode == TSAutolockMode.TSTrackAutolock || m_AutolockMode == TSAutolockMode.TSTrackOneShot)
                {
                    // tracking mode sometimes returns results where distance is close to zero.
                    // this measurement cannot be accurate and should not be used.
                    if (m_MeasurementResults.m_SD < 0.02)
                    {
                        m_MeasurementResults.m_InvalidDistanceRange = true;
                    }
                }

                // Measure() polls this flag. The tracking callback fires only while the active
                // measurement mode equals the chosen tracking mode.
                m_MeasurementComplete = true;
                if (m_BrimetoTSCallback != null && m_MeasurementMode == GetTrackingMode())
                {
                    m_BrimetoTSCallback.HandleTRKMeasurement(m_MeasurementResults);
                }
            }
            else if ((data.Available & TSDataAvailable.TSHz) != 0 &&
                    (data.Available & TSDataAvailable.TSV) != 0)
            {
                // angle measurement only
                m_MeasurementResults.m_InvalidDistanceRange = false;
                m_MeasurementResults.m_InvalidStandardDeviation = false;
                m_MeasurementResults.m_TargetLost = false;
                m_MeasurementResults.m_HA = data.Hz;
                m_MeasurementResults.m_VA = data.V;
                m_MeasurementResults.m_SD = double.NaN;
                m_MeasurementResults.m_SDAccuracy = double.NaN;
                m_MeasurementResults.m_SDStandardDeviation = double.NaN;
                if (m_Info.TSType != TSType.TS_TYPE_RTS1)
                {
                    m_MeasurementResults.m_HAAccuracy = data.AngleAccuracyHA;
                    m_MeasurementResults.m_VAAccuracy = data.AngleAccuracyVA;
                }
                else
                {
                    m_MeasurementResults.m_HAAccuracy = double.NaN;
                    m_MeasurementResults.m_VAAccuracy = double.NaN;
                }

                // angles measurement complete
                m_AngleMeasurementComplete = true;
                if (m_MeasurementMode == GetTrackingMode() && m_BrimetoTSCallback != null)
                {
                    m_BrimetoTSCallback.HandleTRKMeasurement(m_MeasurementResults);
                }
            }
            else
            {
                // invalid data
                if (m_MeasurementMode == GetTrackingMode())
                {
                    // it was a tracking measurement that is now over, add event to bridge
                    m_MeasurementResults.m_SD = double.NaN;
                    // Only in tracking mode is this blank result sent. Outside tracking, an update
                    // with neither distance nor angles leaves the results untouched.
                    m_MeasurementResults.m_HA = double.NaN;
                    m_MeasurementResults.m_VA = double.NaN;
                    m_MeasurementResults.m_SDAccuracy = double.NaN;
                    m_MeasurementResults.m_HAAccuracy = double.NaN;
                    m_MeasurementResults.m_VAAccuracy = double.NaN;
                    m_MeasurementResults.m_SDppm = double.NaN;
                    m_MeasurementResults.m_SDStandardDeviation = double.NaN;
                    if (m_BrimetoTSCallback != null)
                    {
                        m_BrimetoTSCallback.HandleTRKMeasurement(m_MeasurementResults);
                    }
                }
            }

            // always keep angles
            m_HAIdle = data.Hz;
            m_VAIdle = data.V;
            // HandleAngle fires on every update, even when the angle fields were not flagged as
            // available.
            if (m_BrimetoTSCallback != null)
            {
                m_BrimetoTSCallback.HandleAngle(m_HAIdle, m_VAIdle);
            }

            // status
            bool sendBatteryUpdate = false;
            // The battery callback fires only when the level or the power source changes. The low
            // flag itself is pushed from TotalStationConnectionUpdate.
            if (m_BatteryLevel != data.BatteryLevel)
            {
                m_BatteryLevel = data.BatteryLevel;
                sendBatteryUpdate = true;
            }

            bool batteryInternalOn = data.PowerSource == PowerSourceInstrument.PSI_INTERNAL_BATTERY;
            if (m_TSBatteryInternal != batteryInternalOn)
            {
                m_TSBatteryInternal = batteryInternalOn;
                sendBatteryUpdate = true;
            }

            // Pressure is taken from every update and returned by Pressure().
            m_Pressure = data.Pressure;

            // Tilt is forwarded on every update, with a flag telling whether the instrument is an
            // M-series.
            if (m_BrimetoTSCallback != null)
            {
                m_BrimetoTSCallback.HandleTiltData(
                    m_TiltState, 
                    m_MeasurementResults.m_TiltX, 
                    m_MeasurementResults.m_TiltY,
                    m_Info.TSType == TSType.TS_TYPE_M_SERIES);
            }

            if (m_BrimetoTSCallback != null)
            {
                if (sendBatteryUpdate)
                {
                    m_BrimetoTSCallback.HandleBattery((int)m_BatteryLevel, m_TSBatteryLow, m_TSBatteryInternal);
                }
            }

            // The zoom index used by GetCameraCalibration is refreshed on every update.
            m_OpticalZoomStepIndex = data.Camera;

            // Unlike the other callbacks, this one has no null check on m_BrimetoTSCallback.
            if (data.Action != TSCurrentAction.TS_ACTION_NONE)
            {
                m_BrimetoTSCallback.HandleAutoSearchOfflineProgress(data.Action == TSCurrentAction.TS_ACTION_SEARCHING);
            }

            // Signalled last, so anyone woken by WaitForUpdate sees every field from this update.
            m_DataEvent.Set();
        }

        /// <summary>
        /// Forwards the user action unchanged to the callback.
        /// </summary>
        private void TotalStationUserAction(ref TotalStationUserUpdate Data)
        {
            m_BrimetoTSCallback.HandleTotalStationUserAction(Data);
        }

        /// <summary>
        /// Turns each instrument state event into a sticky flag and a callback. HandleConnection
        /// gets (lost, temporary): no message and communication errors give (true, false), a
        /// temporary loss (false, true) and a found connection (false, false). Found clears only
        /// the temporary flag; the lost, lock, battery and reset flags stay set until
        /// ResetInstrumentFlags.
        /// </summary>
        private void TotalStationConnectionUpdate(COMError state)
        {
            switch (state)
            {
                case COMError.COMError_HW_NoMessage:
                    m_ConnectionLost = true;
                    if (m_BrimetoTSCallback != null)
                    {
                        m_BrimetoTSCallback.HandleConnection(true, false);
                    }

                    break;
                case COMError.COMError_HW_Communication:
                    m_ConnectionLost = true;
                    if (m_BrimetoTSCallback != null)
                    {
                        m_BrimetoTSCallback.HandleConnection(true, false);
                    }

                    break;
                case COMError.COMError_HW_Locked:
                    m_TSIsLocked = true;
                    if (m_BrimetoTSCallback != null)
                    {
                        m_BrimetoTSCallback.HandleInstrumentError(m_TSIsLocked, m_Resetet);
                    }

                    break;
                case COMError.COMError_HW_ConnectionLostTemporary:
                    m_ConnectionLostTemporary = true;
                    if (m_BrimetoTSCallback != null)
                    {
                        m_BrimetoTSCallback.HandleConnection(false, true);
                    }

                    break;
                case COMError.COMError_HW_ConnectionFound:
                    m_ConnectionLostTemporary = false;
                    if (m_BrimetoTSCallback != null)
                    {
                        m_BrimetoTSCallback.HandleConnection(false, false);
                    }

                    break;
                case COMError.COMError_HW_BatteryLow:
                    m_TSBatteryLow = true;
                    if (m_BrimetoTSCallback != null)
                    {
                        m_BrimetoTSCallback.HandleBattery((int)m_BatteryLevel, m_TSBatteryLow, m_TSBatteryInternal);
                    }

                    break;
                // A low radio battery carries no level, so only HandleRadioBatteryLow fires.
                case COMError.COMError_HW_RadioBatteryLow:
                    m_RadioBatterylow = true;
                    if (m_BrimetoTSCallback != null)
                    {
                        m_BrimetoTSCallback.HandleRadioBatteryLow();
                    }

                    break;
                // A reset lets OnDisconnecting proceed despite a lock, and the callback receives
                // both flags.
                case COMError.COMError_HW_Reset:
                    m_Resetet = true;
                    if (m_BrimetoTSCallback != null)
                    {
                        m_BrimetoTSCallback.HandleInstrumentError(m_TSIsLocked, m_Resetet);
                    }

                    break;
            }
        }

        private void TotalStationVideoUpdate(ref VideoFrameUpdate data)
        {
            // Byte 4 of the frame header holds the frame type, and the payload begins after a
            // fixed 24-byte header. A BufLen below 24 gives a negative length, and the array
            // allocation throws.
            IntPtr typePtr = new IntPtr(data.Buffer.ToInt64() + 4);
            byte type = Marshal.ReadByte(typePtr);

            // skip 24 Bytes
            const int headerLength = 24;
            IntPtr imagePtr = new IntPtr(data.Buffer.ToInt64() + headerLength);
            int imgLength = data.BufLen - headerLength;
            byte[] pic = new byte[imgLength];
            Marshal.Copy(imagePtr, pic, 0, imgLength);

            // Type 2 frames go through _videoQueue. Its MaxQueueSize of 2 is set in the
            // constructor to keep image frames from piling up. Other frames are forwarded right
            // away.
            if (type == 2) // image
            {
                _videoQueue.QueueForWork(pic);
            }
            else // probably text overlay or similar
            {
                m_BrimetoTSCallback.HandleVideoUpdate(pic, false);
            }
        }

        /// <summary>
        /// Runs on the queue's worker and marks frames as images with true, while other SDK frames
        /// go out directly with false.
        /// </summary>
        private void VideoQueueOnDoWork(object sender, ProcessingQueueEventArgs<byte[]> args)
        {
            m_BrimetoTSCallback.HandleVideoUpdate(args.Work, true);
        }

        /// <summary>
        /// Re-encodes each listener image as JPEG so it enters the same queue and callback as SDK
        /// image frames.
        /// </summary>
        private void ImageListenerOnImageReceived(System.Drawing.Image image)
        {
            using (var memoryStream = new MemoryStream())
            {
                image.Save(memoryStream, ImageFormat.Jpeg);
                // GetBuffer returns the whole internal buffer, which can be longer than the JPEG
                // data and end in zero bytes.
                _videoQueue.QueueForWork(memoryStream.GetBuffer());
            }
        }

        /// <summary>
        /// Copies the SDK image buffer into a managed array before forwarding it, so the callback
        /// works on its own copy.
        /// </summary>
        private void TotalStationImageUpdate(ref ImageUpdate data)
        {
            byte[] image = new byte[data.BufLen];
            Marshal.Copy(data.Buffer, image, 0, data.BufLen);
            m_BrimetoTSCallback.HandleImageUpdate(image);
        }

        /// <summary>
        /// Only queues the update; ScanUpdateQueueOnDoWork reads its point array later on the
        /// queue's worker.
        /// </summary>
        private void TotalStationScanningUpdate(ref ScanningUpdate data)
        {
            _scanUpdateQueue.QueueForWork(data);
        }

        private void ScanUpdateQueueOnDoWork(object sender, ProcessingQueueEventArgs<ScanningUpdate> data)
        {
            var scanPoints = new List<ScanPoint>();
            // ScanPoints is read as a packed array of ScanPoint structs, and the SDK owns that
            // memory. Only points with Status 0 are passed on.
            for (int i = 0; i < data.Work.NumPoints; i++)
            {
                var place = new IntPtr(data.Work.ScanPoints.ToInt64() + Marshal.SizeOf(typeof(ScanPoint)) * i);
                var scanPoint = (ScanPoint)Marshal.PtrToStructure(place, typeof(ScanPoint));
                if (scanPoint.Status == 0)
                {
                    scanPoints.Add(scanPoint);
                }
            }

            int pointsScanned = (int)data.Work.TotalScannedPoints;
            // Totals come from the estimate made in StartScan. The SDK's remaining time replaces
            // the estimate whenever it is nonzero.
            int pointsTotal = (int)_lastScanEstimatedPoints;
            var elapsedTime = DateTime.Now - this._syncScanStart;
            var timeLeft = data.Work.RemainingScanTime == 0 ? _lastScanTimePrediction : TimeSpan.FromSeconds(data.Work.RemainingScanTime);
            var totalTime = _lastScanTimePrediction;
            // Points scanned come from the SDK, while the point total and total time come from the
            // StartScan estimate.
            m_BrimetoTSCallback.HandleScanUpdate(scanPoints.ToArray(), data.Work.ScanProgress, pointsScanned, pointsTotal, elapsedTime, timeLeft, totalTime);
        }

        private void TotalStationAutoSearchUpdate(ref TotalStationSearchUpdate data)
        {
            // Ready takes priority over Measurement, and Measurement over Status, so one update
            // reports only one of them.
            if (data.Ready > 0)
            {
                m_BrimetoTSCallback.HandleAutoSearchDone(data.Result);
            }
            else if (data.Measurement > 0)
            {
                TSSearchResults results;
                results.m_SD = data.SD;
                results.m_HA = data.Hz;
                results.m_VA = data.V;
                results.m_TargetID = data.TargetId;
                results.m_TargetNumber = data.TargetNumber;
                m_BrimetoTSCallback.HandleAutoSearchMeasurement(results);
            }
            else if (data.Status > 0)
            {
                TSSearchProgress progress;
                progress.m_CurrentPass = data.CurrentPass;
                progress.m_TotalPasses = data.TotalPasses;
                progress.m_CurrentStep = data.CurrentStep;
                progress.m_TotalSteps = data.TotalSteps;
                progress.m_PotentialTargets = data.PotentialTargets;
                progress.m_MeasuredTargets = data.MeasuredTargets;
                m_BrimetoTSCallback.HandleAutoSearchProgress(progress);
            }
        }

        /// <summary>
        /// Reset first so that a signal left over from an earlier update does not end the wait at
        /// once. Returns after the next update or after 500 ms, without telling the caller which
        /// one happened.
        /// </summary>
        private void WaitForUpdate()
        {
            m_DataEvent.Reset();
            m_DataEvent.WaitOne(500, false);
        }

        /// <summary>
        /// Sets every value to NaN and every flag to false, except the collimation corrections,
        /// which become 0. Clearing both completion flags is what makes the waits in Measure and
        /// MeasureAngles wait for a fresh update.
        /// </summary>
        private void ResetMeasurementValues()
        {
            m_MeasurementComplete = false;
            m_AngleMeasurementComplete = false;
            m_MeasurementResults.m_SD = double.NaN;
            m_MeasurementResults.m_HA = double.NaN;
            m_MeasurementResults.m_VA = double.NaN;
            m_MeasurementResults.m_SDAccuracy = double.NaN;
            m_MeasurementResults.m_HAAccuracy = double.NaN;
            m_MeasurementResults.m_VAAccuracy = double.NaN;
            m_MeasurementResults.m_SDppm = double.NaN;
            m_MeasurementResults.m_SDStandardDeviation = double.NaN;
            m_MeasurementResults.m_TiltX = double.NaN;
            m_MeasurementResults.m_TiltY = double.NaN;
            m_MeasurementResults.m_CollimationHA = 0.0;
            m_MeasurementResults.m_CollimationVA = 0.0;
            m_MeasurementResults.m_PrismCorrection = false;
            m_MeasurementResults.m_InvalidDistanceRange = false;
            m_MeasurementResults.m_InvalidStandardDeviation = false;
            m_MeasurementResults.m_TargetLost = false;
            m_MeasurementResults.m_TiltOutOfRange = false;
        }

        /// <summary>
        /// Returns the wrapper to its disconnected defaults: failure flags that block
        /// CheckInstrument, lock and compensator state, DR ranges, cached modes, identity strings
        /// and the search window cache. Capabilities, calibrations and service data are left for
        /// OnConnected to refresh.
        /// </summary>
        private void ResetInstrumentFlags()
        {
            m_TSBatteryLow = false;
            m_TSBatteryInternal = false;
            m_RadioBatterylow = false;
            m_ConnectionLost = false;
            m_ConnectionLostTemporary = false;
            m_TSIsLocked = false;
            m_Resetet = false;
            m_TargetLocked = false;
            m_bCompensatorOn = true;
            m_TiltState = TiltState.TiltOk;
            m_LastStdDeviation = 0.001;
            m_DRSearchRangeMinLimit = 0;
            m_DRSearchRangeMaxLimit = 0;
            m_DRSearchRangeMinDefault = 0;
            m_DRSearchRangeMaxDefault = 0;
            m_DRSearchRangeMin = 0;
            m_DRSearchRangeMax = 0;
            m_DRTarget = false;
            m_ReticleMode = 0;
            m_MeasurementMode = TSMeasurementMode.TSNoMeasurement;
            m_AutolockMode = TSAutolockMode.TSNoLockMode;
            m_ModelNumber = string.Empty;
            m_SerialNumber = string.Empty;
            m_Firmware = string.Empty;
            m_InstrumentName = string.Empty;
            this.ResetSearchWindowCache();
        }

        private bool IsTiltOutOfRange()
        {
            TSType type = m_Info.TSType;

            // for RTS3 do decide tilttilt quality, steps are not of interest, only Ok and !Ok (out_of_range)
            if (type == TSType.TS_TYPE_RTS3)
            {
                return false;
            }

            // Any state at or above TiltRangeError counts as out of range. RTS3 never does, so its
            // tilt is judged only as valid or invalid.
            return m_TiltState >= TiltState.TiltRangeError;
        }

        private bool IsTiltDataValid()
        {
            // Which tilt states still carry usable X/Y data depends on the instrument type.
            // Unknown types never give tilt values.
            switch (m_Info.TSType)
            {
                case TSType.TS_TYPE_RTS5:
                    return m_TiltState < TiltState.TiltSensorError;

                case TSType.TS_TYPE_S_SERIES:
                case TSType.TS_TYPE_CONSTRUCTION:
                case TSType.TS_TYPE_M_SERIES:
                    return m_TiltState < TiltState.TiltProgress;

                case TSType.TS_TYPE_RTS3:
                    return m_TiltState != TiltState.TiltInvalid;

                default:
                    return false;
            }
        }


        /// <summary>
        /// Every failure flag set by TotalStationConnectionUpdate blocks further commands. Only
        /// ResetInstrumentFlags clears them, and it runs on construction and on connecting.
        /// </summary>
        private void CheckInstrument()
        {
            // The checks run in a fixed order, so with several flags set the caller sees the
            // first: not connected, battery, radio battery, lock, lost, temporarily lost, then
            // simulated busy.
            if (m_TotalStation == null)
            {
                throw new CarpoException(CarpoWrapperError.NotConnected);
            }

            if (m_TSBatteryLow)
            {
                throw new CarpoException(CarpoWrapperError.BatteryLow);
            }

            if (m_RadioBatterylow)
            {
                throw new CarpoException(CarpoWrapperError.RadioBatteryLow);
            }

            if (m_TSIsLocked)
            {
                throw new CarpoException(CarpoWrapperError.Locked);
            }

            if (m_ConnectionLost)
            {
                throw new CarpoException(CarpoWrapperError.ConnectionLost);
            }

            if (m_ConnectionLostTemporary)
            {
                throw new CarpoException(CarpoWrapperError.ConnectionLostTemporary);
            }

            if (m_SimulateBusy)
            {
                // For testing purposes
                throw new CarpoException(CarpoErrorCodes.SurveyTools_E_Busy, "Sensor pretends to be busy");
            }
        }

        /// <summary>
        /// Normalises any angle into [0, 2π). For example, -1 gives 2π - 1 ≈ 5.283, and 7 gives 7 -
        /// 2π ≈ 0.717. An exact negative multiple of 2π first becomes 2π, and the final modulo
        /// turns it into 0.
        /// </summary>
        private double ControlAngle(double angle)
        {
            if (angle < 0)
            {
                angle = (2 * Math.PI) - (Math.Abs(angle) % (2 * Math.PI));
            }

            return angle % (2 * Math.PI);
        }

        /// <summary>
        /// Flag to indicate whether the instrument support reading the radio battery level.
        /// </summary>
        /// <returns></returns>
        public bool SupportRadioBatteryReport()
        {
            return m_bSupportRadioBatteryReport;
        }

        /// <summary>
        /// Set value whether it should simulate that instrument is busy: for testing purposes
        /// </summary>
        /// <param name="simulateBusy">True for simulation</param>
        public void SetSimulateBusy(bool simulateBusy)
        {
            m_SimulateBusy = simulateBusy;
        }

        public bool GetSimulateBusy()
        {
            return m_SimulateBusy;
        }

        // Simulation helpers
        public void SimulateTestCase(int testCase)
        {
            try
            {
                // Passes the test case number straight to the SDK without CheckInstrument.
                m_TotalStation.SimulateTestCase(testCase);
            }
            catch (COMException ex)
            {
                throw new CarpoException(ex);
            }
        }
    }
}
