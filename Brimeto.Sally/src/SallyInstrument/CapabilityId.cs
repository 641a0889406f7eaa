using System;

namespace Brimeto.Sally.SallyInstrument
{
    #region Enums

    /// <summary>
    /// Supported capabilities of sally.
    /// </summary>
    public enum CapabilityId : ushort
    {
        /// <summary>
        /// Test device, reserved for instrument internal use
        /// </summary>
        DevTestDevice = 1,

        #region Device Capabilities (2-100)
        /// <summary>
        /// PCS interface
        /// </summary>
        DevPcs = 2,

        /// <summary>
        /// EDM interface
        /// </summary>
        DevEdm = 3,

        /// <summary>
        /// Camera related interfaces
        /// </summary>
        DevCameraControlCircuit = 4,

        /// <summary>
        /// CCB interface
        /// </summary>
        DevCcb = 5,

        /// <summary>
        /// IM interface
        /// </summary>
        DevIm = 6,

        /// <summary>
        /// Tilt interface
        /// </summary>
        DevTilt = 7,

        /// <summary>
        /// Prism Deflection
        /// </summary>
        DevPrismDeflection = 8,

        //# 9 reserved for an other purpose (SALLY-991)

        //# 10 obsolet (former GCE)

        /// <summary>
        /// Tracker
        /// </summary>
        DevTracker = 11,

        /// <summary>
        /// Plummet
        /// </summary>
        DevPlummet = 12,

        /// <summary>
        /// Diag
        /// </summary>
        DevDiag = 13,


        #endregion

        #region Camera capabilities
        //# equal with the camera index of the camera manager
        //# range 151-160 is reserved (definitions see dsp-side)
        /// <summary>
        /// Camera 1
        /// </summary>
        Camera1 = 152,
        /// <summary>
        /// Camera 2
        /// </summary>
        Camera2 = 153,

        #endregion

        #region Hardware capabilities
        // Range 1001-66536

        /// <summary>
        /// IMC
        /// </summary>
        HwImc = 1001,
        /// <summary>
        /// Tilt sensor
        /// </summary>
        HwTilt = 1002,
        /// <summary>
        /// Plc (lens adapter)
        /// </summary>
        HwPlc = 1003,

        //# 1004 obsolet

        /// <summary>
        /// Barcode wedge
        /// </summary>
        HwBwc = 1005,

        /// <summary>
        /// Camera, Sled, Plummet board
        /// </summary>
        HwCsbCameraPlum = 1006,

        /// <summary>
        /// Scan Range Extender
        /// </summary>
        HwSrx = 1007,

        /// <summary>
        /// Farpoint Amplifier Transformer
        /// </summary>
        HwFat = 1008,

        /// <summary>
        /// Textronix
        /// </summary>
        HwX35Edm = 1009,

        /// <summary>
        /// Textronix
        /// </summary>
        HwX35Pcs = 1010,

        /// <summary>
        /// Geo weather interface
        /// </summary>
        HwGwi = 1011,

        /// <summary>
        /// Philips
        /// </summary>
        HwPcs = 1012,

        /// <summary>
        /// Vertical Scan Mini System
        /// </summary>
        HwSmsbVertical = 1013,

        /// <summary>
        /// Horizontal Scan Mini System
        /// </summary>
        HwSmsbHorizontal = 1014,

        /// <summary>
        /// Analogue Controller Board
        /// </summary>
        HwAcb1 = 1015,

        /// <summary>
        /// Analogue Controller Board
        /// </summary>
        HwAcb2 = 1016,

        /// <summary>
        /// Power Filter
        /// </summary>
        HwPfc = 1017,

        /// <summary>
        /// SALLY Logic Board
        /// </summary>
        HwSlr = 1018,

        /// <summary>
        /// CCD Timing Clock Board
        /// </summary>
        HwCtc = 1019,

        /// <summary>
        /// CCD Timing Master Board
        /// </summary>
        HwCtl = 1020,

        /// <summary>
        /// CCD Timing Slave Board
        /// </summary>
        HwCtr = 1021,

        /// <summary>
        /// CCD Control Board
        /// </summary>
        HwCcb = 1022,

        /// <summary>
        /// Panorama Camera in the sledge
        /// </summary>
        HwCsbPanorama = 1023,

        /// <summary>
        /// Overview Camera in the sledge
        /// </summary>
        HwCsbOverview = 1024,

        /// <summary>
        /// Measure Camera in the sledge
        /// </summary>
        HwCsbMeasure = 1025,

        /// <summary>
        /// Telescope camera
        /// </summary>
        HwCsbTele = 1026,

        /// <summary>
        /// Servo Focus
        /// </summary>
        HwServoFocus = 1027,

        /// <summary>
        /// Laser Pointer
        /// </summary>
        HwLaserPointer = 1028,

        /// <summary>
        /// Digital Power Controller
        /// </summary>
        HwDpc = 1029,

        /// <summary>
        /// Digital Power System
        /// </summary>
        HwDps = 1030,

        /// <summary>
        /// simulated hardware
        /// </summary>
        HwSimulated = 1031,

        /// <summary>
        /// RF Evaluation system
        /// </summary>
        HwRfe = 1032,

        /// <summary>
        /// Flip arm in tracker
        /// </summary>
        HwTrackerFlipArm = 1033,

        /// <summary>
        /// Board rear side, left
        /// </summary>
        HwBrs = 1034,

        /// <summary>
        /// Processor Power Level
        /// </summary>
        HwRpl = 1035,

        /// <summary>
        /// Type of the user module - D1, P1
        /// </summary>
        HwUmb = 1036,

        /// <summary>
        /// Type of cpu board - processor, smsbV, panoramaTrig, Handheld
        /// </summary>
        HwBcb = 1037,

        /// <summary>
        /// Tilt sensor at e.g. panorama trigger board
        /// </summary>
        HwTil = 1038,

        #endregion

        #region Additional capabilities (Function)
        //# range: 5001-10000

        /// <summary>
        /// prism base distance measurement
        /// </summary>
        FuncPrismMeasure = 5001,

        /// <summary>
        /// direct reflex distance measurement
        /// </summary>
        FuncDrMeasure = 5002,

        /// <summary>
        /// angle measurement
        /// </summary>
        FuncAngles = 5003,

        /// <summary>
        /// electronic level calculaion
        /// </summary>
        FuncLevel = 5004,

        /// <summary>
        /// profile retrieving calculation
        /// </summary>
        FuncScan = 5005,

        /// <summary>
        /// servo functionality
        /// </summary>
        FuncServo = 5006,

        /// <summary>
        /// joystick functionality
        /// </summary>
        FuncJoystick = 5007,

        /// <summary>
        /// autolock for dr and prism measurement
        /// </summary>
        FuncAutolock = 5008,

        /// <summary>
        /// support of the laser pointer
        /// </summary>
        FuncLaserpointer = 5009,

        /// <summary>
        /// CoarseLevelModule
        /// </summary>
        FuncCoarseLevel = 5010,

        /// <summary>
        /// Temperature supervisor without warnings and errors
        /// </summary>
        FuncTemperature = 5011,

        /// <summary>
        /// Pressure supervisor without warnings and errors
        /// </summary>
        FuncPressure = 5012,

        /// <summary>
        /// Power supervisor
        /// </summary>
        FuncPower = 5013,

        /// <summary>
        /// Measure camera
        /// </summary>
        FuncMeasureCamera = 5018,

        /// <summary>
        /// Telescope camera
        /// </summary>
        FuncTeleCamera = 5019,

        /// <summary>
        /// Overview camera
        /// </summary>
        FuncOverviewCamera = 5020,

        /// <summary>
        /// Panorama camera
        /// </summary>
        FuncPanoramaCamera = 5021,

        /// <summary>
        /// Plummet camera
        /// </summary>
        FuncPlummetCamera = 5022,

        /// <summary>
        /// Panorama
        /// </summary>
        FuncPanorama = 5023,

        /// <summary>
        /// Firmware update master functionality
        /// </summary>
        FuncFwUpdateMaster = 5024,

        /// <summary>
        /// Firmware update device/module functionality
        /// </summary>
        FuncFwUpdaterDevice = 5025,

        /// <summary>
        /// Radio frontend capability
        /// </summary>
        FuncRfe = 5026,

        /// <summary>
        /// Session functionality
        /// </summary>
        FuncSession = 5027,

        /// <summary>
        /// Maintenance Service functionality
        /// </summary>
        FuncMaintenanceService = 5028,

        /// <summary>
        /// Operational summery functionality
        /// </summary>
        FuncOperationalSummary = 5030,

        /// <summary>
        /// simulated function (calculation)
        /// </summary>
        FuncSimulated = 5031,

        /// <summary>
        /// Re-Evaluation of all mounted devices
        /// </summary>
        FuncAllMountedDevices = 5032,

        /// <summary>
        /// SALLY_OBSOLETE
        /// </summary>
        FuncHorAngle = 5035,

        /// <summary>
        /// SALLY_OBSOLETE
        /// </summary>
        FuncVertAngle = 5036,

        /// <summary>
        /// SALLY_OBSOLETE
        /// </summary>
        FuncHorServo = 5037,

        /// <summary>
        /// SALLY_OBSOLETE
        /// </summary>
        FuncVertServo = 5038,

        /// <summary>
        /// FPGA of samanta (feature complete)
        /// </summary>
        FuncSamantaFpga = 5039,

        /// <summary>
        /// Control of the grey wedge
        /// </summary>
        FuncGreyWedge = 5040,

        /// <summary>
        /// SALLY_OBSOLETE
        /// </summary>
        FuncSaraFpga = 5041,

        /// <summary>
        /// SALLY_OBSOLETE
        /// </summary>
        FuncDafneFpga = 5042,

        /// <summary>
        /// Raw sample data available
        /// </summary>
        FuncRawSampleData = 5043,

        /// <summary>
        /// Standard point measurement
        /// </summary>
        FuncEdmTestMeasurement = 5044,

        /// <summary>
        /// Gwi function
        /// </summary>
        FuncGwiApp = 5045,

        /// <summary>
        /// Mac address calculation
        /// </summary>
        FuncMacAddress = 5046,

        /// <summary>
        /// im function turn target dr and ccdoff
        /// </summary>
        FuncImTargetDr = 5047,

        /// <summary>
        /// im function turn target prism and ccdon
        /// </summary>
        FuncImTargetPrism = 5048,

        /// <summary>
        /// im function turn lock prism and ccdon
        /// </summary>
        FuncImLockPrism = 5049,

        /// <summary>
        /// im function measure tilt with short cycletime 
        /// </summary>
        FuncImTilt = 5050,

        /// <summary>
        /// im function measure servo loop
        /// </summary>
        FuncImServo = 5051,

        /// <summary>
        /// im function measure meteo pressure
        /// </summary>
        FuncImPressure = 5052,

        /// <summary>
        /// im function measure meteo temperature
        /// </summary>
        FuncImTemperature = 5053,

        /// <summary>
        /// im function angular grid scanner
        /// </summary>
        FuncImAngularGridScan = 5054,

        /// <summary>
        /// im function setpoint
        /// </summary>
        FuncImSurepoint = 5055,

        /// <summary>
        /// send gps time to Sally
        /// </summary>
        FuncSetSyncTime = 5056,

        /// <summary>
        /// SALLY-1368
        /// </summary>
        FuncTracker = 5057,

        /// <summary>
        /// SALLY-2521
        /// </summary>
        FuncDeflection = 5058,

        /// <summary>
        /// The reference pulse used in distance measurement.
        /// </summary>
        FuncEdmReferencePulse = 5059,

        /// <summary>
        /// Different laser types
        /// </summary>
        FuncEdmLaser = 5060,

        /// <summary>
        /// Real Time Clock module.
        /// </summary>
        FuncRtc = 5061,

        /// <summary>
        /// Wi-Fi module.
        /// </summary>
        FuncWiFi = 5062,

        /// <summary>
        /// Long Range Radio module (LoRa or Z-Wave).
        /// </summary>
        FuncLongRangeRadio = 5063,


        /// <summary>
        /// Unlike its neighbours this entry has no summary. The value 5064 sits in the function
        /// range between 5063 and 5065 and must stay unique within the ushort enum.
        /// </summary>
        FuncOneWireCache = 5064,

        /// <summary>
        /// Bad block detection and management for the IMC storage.
        /// </summary>
        FuncImcNandBcb = 5065,

        /// <summary>
        /// Bad block detection and management for the CCB storage.
        /// </summary>
        FuncCcbNandBcb = 5066,

        /// <summary>
        /// Support feature for the SRX board.
        /// </summary>
        FuncSrxBoard = 5067,

        /// <summary>
        /// Support feature for the RFE board.
        /// </summary>
        FuncRfeBoard = 5068,

        /// <summary>
        /// Support feature for the FAT board.
        /// </summary>
        FuncFatBoard = 5069,

        /// <summary>
        /// Support feature for the GWI board.
        /// </summary>
        FuncGwiBoard = 5070,

        /// <summary>
        /// capability for onewire devices are used or not
        /// </summary>
        FuncOneWireBus = 5997,

        /// <summary>
        /// heat is in working range or not
        /// </summary>
        FuncHeatInWorkingRange = 5998,

        /// <summary>
        /// heat is normal or in warning level, only a warning
        /// </summary>
        FuncHeatNormal = 5999,

        /// <summary>
        /// Represents status for capability function [5999..6046]. Warning prevents using the function.
        /// </summary>
        FuncAbstractSummerySupervisor = 6000,

        /// <summary>
        /// Abstract function to provide state of all instrument modules in one shot.
        /// This function additionally requires an variable length payload.
        /// </summary>
        FuncAbstractVariableAreaSupervisor = 6001,

        /// <summary>
        /// Abstract function to provide state of IM module functionality in one shot.
        /// </summary>
        FuncAbstractSummaryIm = 6050,

        /// <summary>
        /// Abstract function to provide state of IM module functionality in one shot.
        /// This function additionally requires an variable length payload.
        /// </summary>
        FuncAbstractVariableAreaIm = 6051,

        /// <summary>
        /// Abstract function to provide state of CCB module functionality in one shot.
        /// </summary>
        FuncAbstractSummaryCcb = 6052,

        /// <summary>
        /// Abstract function to provide state of CCB module functionality in one shot.
        /// This function additionally requires an variable length payload.
        /// </summary>
        FuncAbstractVariableAreaCcb = 6053,

        /// <summary>
        /// Abstract function to provide state of plummet related functionality in one shot.
        /// </summary>
        FuncAbstractSummaryPlummet = 6054,

        /// <summary>
        /// Abstract function to provide state of plummet related functionality in one shot.
        /// This function additionally requires an variable length payload.
        /// </summary>
        FuncAbstractVariableAreaPlummet = 6055,

        #endregion

        #region Main Capabilities
        /// <summary>
        /// dr measurement
        /// </summary>
        MainTargetDr = 7001,

        /// <summary>
        /// prism measurement
        /// </summary>
        MainTargetPrism = 7002,

        /// <summary>
        /// autolock prism measurement
        /// </summary>
        MainLockPrism = 7003,

        /// <summary>
        /// tilt measurement
        /// </summary>
        MainTilt = 7004,

        /// <summary>
        /// servo search
        /// </summary>
        MainServo = 7005,

        /// <summary>
        /// meteo pressure measurement
        /// </summary>
        MainPressure = 7006,

        /// <summary>
        /// meteo temperature measurement
        /// </summary>
        MainTemperature = 7007,

        /// <summary>
        /// angular grid scan
        /// </summary>
        MainAngularGridScan = 7008,

        /// <summary>
        /// setpoint
        /// </summary>
        MainSurepoint = 7009,

        /// <summary>
        /// camera service measure
        /// </summary>
        MainMeasureCamera = 7010,

        /// <summary>
        /// camera service tele
        /// </summary>
        MainTeleCamera = 7011,

        /// <summary>
        /// camera service overview
        /// </summary>
        MainOverviewCamera = 7012,

        /// <summary>
        /// camera service panorama
        /// </summary>
        MainPanoramaCamera = 7013,

        /// <summary>
        /// panorama capability used with the main capabilities
        /// </summary>
        MainPanorama = 7014,

        /// <summary>
        /// camera service plummet
        /// </summary>
        MainPlummetCamera = 7015,

        /// <summary>
        /// operational summery with variable length array
        /// </summary>
        MainOperationalSummary = 7016,

        /// <summary>
        /// main capability WiFi
        /// </summary>
        MainWiFi = 7017,

        /// <summary>
        /// main capability Long Range Radio
        /// </summary>
        MainLongRangeRadio = 7018,

        /// <summary>
        /// SystemVerified bit to indicate if sally was used and run successfully
        /// </summary>
        MainSystemVerified = 7019,
        #endregion

        #region Option capabilities
        /// <summary>
        /// no approved capabilities, only service commands are allowed
        /// </summary>
        OptServiceDefault = 10000,

        /// <summary>
        /// wifi is activated
        /// </summary>
        OptWiFi = 10001,

        /// <summary>
        /// long range radio is activated
        /// </summary>
        OptLongRangeRadio = 10002,

        /// <summary>
        /// bluetooth is activated
        /// </summary>
        OptBluetooth = 10003,

        /// <summary>
        /// Reserved option slots 10004 to 10016 hold their numeric positions so that later options
        /// keep fixed values. Renaming is possible, but renumbering would shift every option that
        /// follows.
        /// </summary>
        OptCoreReserv4 = 10004,
        OptCoreReserv5 = 10005,
        OptCoreReserv6 = 10006,
        OptCoreReserv7 = 10007,
        OptCoreReserv8 = 10008,
        OptCoreReserv9 = 10009,
        OptCoreReserv10 = 10010,
        OptReserv11 = 10011,
        OptReserv12 = 10012,
        OptReserv13 = 10013,
        OptReserv14 = 10014,
        OptReserv15 = 10015,
        OptReserv16 = 10016,

        /// <summary>
        /// dr measurement
        /// </summary>
        OptTargetDr = 10017,

        /// <summary>
        /// prism measurement
        /// </summary>
        OptTargetPrism = 10018,

        /// <summary>
        /// tilt measurement
        /// </summary>
        OptTilt = 10019,

        /// <summary>
        /// servo search
        /// </summary>
        OptServo = 10020,

        /// <summary>
        /// autolock prism
        /// </summary>
        OptLockPrism = 10021,

        /// <summary>
        /// servo search
        /// </summary>
        OptSearch = 10022,

        /// <summary>
        /// angular grid scan
        /// </summary>
        OptAngularGridScan = 10023,

        /// <summary>
        /// meteo pressure measurement
        /// </summary>
        OptPressure = 10024,

        /// <summary>
        /// meteo temperature measurement
        /// </summary>
        OptTemperature = 10025,

        /// <summary>
        /// setpoint
        /// </summary>
        OptSurepoint = 10026,

        /// <summary>
        /// 1sec 1en8 before 2Sec2en5 and after 
        /// </summary>
        OptAngle1SecBoth = 10027,

        /// <summary>
        /// 2sec 2en5 before 1Sec1en8 and after 
        /// </summary>
        OptAngle2SecBoth = 10028,

        /// <summary>
        /// Reserved slots 10029 to 10032 keep the gap between the angle options and the camera
        /// options at fixed values.
        /// </summary>
        OptReserv29 = 10029,
        OptReserv30 = 10030,
        OptReserv31 = 10031,
        OptReserv32 = 10032,

        /// <summary>
        /// camera MAIN_MEASURE telemeasure of Sally 
        /// </summary>
        OptTeleCamera = 10033,

        /// <summary>
        /// camera SID_MEASURE Sled Measure of Sally
        /// </summary>
        OptMeasureCamera = 10034,

        /// <summary>
        /// camera SID_OVERVIEW OverView of Sally 
        /// </summary>
        OptOverviewCamera = 10035,

        /// <summary>
        /// camera SID_PANORAMA panoramic Camera of Sally 
        /// </summary>
        OptPanoramaCamera = 10036,

        /// <summary>
        /// camera SID_PLUMBET of Sally
        /// </summary>
        OptPlummetCamera = 10037,

        /// <summary>
        /// Panorama Capture 
        /// </summary>
        OptPanoramaCapture = 10038,

        /// <summary>
        /// Reserved slots 10039 to 10048 close the option range. A new option taking one of these
        /// must keep its number, because these values are exchanged with the instrument.
        /// </summary>
        OptReserv39 = 10039,
        OptReserv40 = 10040,
        OptReserv41 = 10041,
        OptReserv42 = 10042,
        OptReserv43 = 10043,
        OptReserv44 = 10044,
        OptReserv45 = 10045,
        OptReserv46 = 10046,
        OptReserv47 = 10047,
        OptReserv48 = 10048,

        #endregion

        #region Internal capabilities
        /// <summary>
        /// Standby state is supported by the instrument
        /// </summary>
        InterStandbyStateSupported = 50000,

        /// <summary>
        /// instrument can be set in the update state
        /// </summary>
        InterUpdateStateSupported = 50001,

        /// <summary>
        /// SALLY can prepare to change the main mode and return if not possible
        /// </summary>
        InterPrepareStateChangeSupported = 50002,

        /// <summary>
        /// Controls whether the Handheld Service Files (or Journal) are written to memory.
        /// </summary>
        InterServiceLog = 50003,

        /// <summary>
        /// dynamic compensation of deflection measurements between Im<->Ccb is not needed and offset is constant
        /// </summary>
        InterContainsOneWireCache = 50004,

        /// <summary>
        /// (SALLYifInstrCap.defaultTargetTypeFeature & SALLYifInstrCap.fixedTargetTypeFeature) == 0
        /// </summary>
        InterAllowUserRegistration = 50005,

        /// <summary>
        /// heat is in working range or not
        /// </summary>
        InterHeatInWorkingRange = 50006,

        /// <summary>
        /// heat is normal or in warning level, only a warning
        /// </summary>
        InterHeatNormal = 50007,

        #endregion
    }

    /// <summary>
    /// Function error codes (CmdErrMac.glbFunctionErrorCode) specific to the 
    /// PCS hardware module
    /// </summary>
    public enum FunctionErrorCode : uint
    {
        /// <summary>
        /// Zero means no error. The other codes run without gaps from 0x01 to 0x1D, so a new code
        /// would take the next free value.
        /// </summary>
        None = 0x00,
        /// <summary>
        /// Cannot execute command because of "sync missing" or "tilt"
        /// </summary>
        LostAngle = 0x01,
        /// <summary>
        /// Serial connection (USB) to PC lost
        /// </summary>
        NoConnection = 0x02,
        /// <summary>
        /// Cannot execute command because of "time not synchronized"
        /// </summary>
        TimeSync = 0x03,
        /// <summary>
        /// Cannot execute command because of "FPGA was not loaded correctly"
        /// </summary>
        Fpga = 0x04,
        /// <summary>
        /// Cannot execute command because of "PCS-DSP was not restarted after
        /// calibration values were stored"
        /// </summary>
        NotCalibrated = 0x05,
        /// <summary>
        /// Cannot execute command because of "PCS-DSP was restarted too often"
        /// </summary>
        StaticControlTimeout = 0x06,
        /// <summary>
        /// Cannot execute command because of "Analogue controller is in
        /// friction mode"
        /// </summary>
        FrictionMode = 0x07,
        /// <summary>
        /// Cannot execute command because of "endstops found"
        /// </summary>
        EndStop = 0x08,
        /// <summary>
        /// Cannot execute command because of "Tilt out of closed loop/friction
        /// threshold" (SALLY-286)
        /// </summary>
        TiltNotOk = 0x09,
        /// <summary>
        /// Cannot execute command because of "Tracking timeout"
        /// </summary>
        TrackingTimeout = 0x0A,
        /// <summary>
        /// Cannot execute command because of "Positioning timeout"
        /// </summary>
        PositioningTimeout = 0x0B,
        /// <summary>
        /// Cannot execute command because because of "Variable area stored to flash
        /// is corrupt"
        /// </summary>
        CorruptVariableArea = 0x0C,
        /// <summary>
        /// Cannot send command to FPGA because of "CRC of last spi transfer was not ok".
        /// </summary>
        GwSpiTransferCrc = 0x0D,
        /// <summary>
        /// Cannot send pack to FPGA because of "length / Framing error, e. g. wrong number of data bytes".
        /// </summary>
        GwSpiTransferPack = 0x0E,
        /// <summary>
        /// Cannot send command to FPGA because of "generic SPI error".
        /// </summary>
        GwSpiTransferError = 0x0F,
        /// <summary>
        /// Cannot execute command because of "internal communication to
        /// FPGA application".
        /// </summary>
        GwPositionSlipped = 0x10,
        /// <summary>
        /// Cannot send command to FPGA because of "no valid application has been
        /// uploaded".
        /// </summary>
        GwAppMissing = 0x11,
        /// <summary>
        /// Missing reference pulse
        /// </summary>
        EdmMissingRefPulse = 0x12,
        /// <summary>
        /// Missing PRF event
        /// </summary>
        EdmMissedPrf = 0x13,
        /// <summary>
        /// Laser safety alarm from EDM FPGA.
        /// </summary>
        EdmLaserSafetyAlarm = 0x14,
        /// <summary>
        /// Details see TypeAndDefines.h.
        /// </summary>
        DafneError = 0x15,
        /// <summary>
        /// APD Temperature to high for the used laser current.
        /// </summary>
        EdmApd = 0x16,
        /// <summary>
        /// Heat warning, see class mteMonitor.
        /// </summary>
        HeatWarning = 0x17,
        /// <summary>
        /// Heat to high can not be executed.
        /// </summary>
        HeatOverLimit = 0x18,
        /// <summary>
        /// Gene not initialized or access DAC before sending coefficients.
        /// </summary>
        EdmSenderCoeffs = 0x19,
        /// <summary>
        /// Serial line of serial tunable laser fails.
        /// </summary>
        EdmSenderSlTmo = 0x1A,
        /// <summary>
        /// Error on the FAT board.
        /// </summary>
        EdmFatBoard = 0x1B,
        /// <summary>
        /// A sensor read is warning or fails.
        /// </summary>
        SensorRead = 0x1C,
        /// <summary>
        /// Service function returned NOT OK on RF.
        /// </summary>
        EdmRfeBoard = 0x1D
    }

    /// <summary>
    /// detailed device specific statement to send additional informations.
    /// </summary>
    public enum HwErrorCode : byte
    {
        /// <summary>
        /// Nothing to say
        /// </summary>
        None = 0x00,
        /// <summary>
        /// A failure occurred in this HW recently. (HW damaged)
        /// </summary>
        Failed = 0x01,
        /// <summary>
        /// Flash error (no clean erase, write protection is set...)
        /// </summary>
        Flash = 0x02,
        /// <summary>
        /// Ram error (Ram is not replaceable)
        /// </summary>
        Ram = 0x03,
        /// <summary>
        /// faulty linked device
        /// </summary>
        I2c = 0x04,
        /// <summary>
        /// fault in scan system
        /// </summary>
        Smsb = 0x05,
        /// <summary>
        /// Tilt sensor can not control lighting of grating sensors
        /// </summary>
        SmsbLightIntensityLow = 0x1F,
        /// <summary>
        /// During read from a CCD device frame is missing.
        /// </summary>
        NoFrame = 0x20,
        /// <summary>
        /// Configuration file content is not correct.
        /// </summary>
        File = 0x21,
        /// <summary>
        /// OneWireMaster error.
        /// </summary>
        OneWire = 0x22
    }

    /// <summary>
    /// Channel numbers are not contiguous: 10, 14 and 15 are unused, and test channels start at
    /// 1001 following the 1000 + n rule noted below. Values 1 and 2 are reserved markers, not real
    /// trace channels.
    /// </summary>
    public enum TraceChannel : uint
    {
        /// <summary>
        /// Not a trace channel, reserved for test.
        /// </summary>
        TraceThroughPutTestSupervisor = 1,
        /// <summary>
        /// Not a trace channel - used to mark test results. 
        /// </summary>
        TestTrace = 2,
        /// <summary>
        /// Each value selects a firmware-side channel, so changing a number redirects that trace to
        /// a different channel.
        /// </summary>
        TrafficLogTrace = 3,
        SupervisorTrace = 4,
        Mx35Trace = 5,
        AngleTrace = 6,
        ServoTrace = 7,
        EdmTrace = 8,
        PcsTrace = 9,
        Stm32Trace = 11,
        DeflectionTrace = 12,
        ImTrace = 13,
        CcbTrace = 16,
        DiagTrace = 17,
        TiltTrace = 18,
        Bf52Trace = 19,
        PlumTrace = 20,
        TrackerTrace = 21,
        LoadTrace = 22,
        EdmGwTrace = 23,

        //# 1000 + n Test
        TestTraceChannel1 = 1001,
        /// <summary>
        /// 1003 falls in the 1000 + n test range but is named after a stack rather than a test
        /// channel.
        /// </summary>
        TestTraceChannel2 = 1002,
        XnpStack = 1003
    }
    #endregion
}
