namespace EvreMex {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// COMError
    /// </summary>
    public enum COMError {
        
        /// <summary>
        /// COMError_HW_NoMessage
        /// </summary>
        COMError_HW_NoMessage = 1,
        
        /// <summary>
        /// COMError_HW_Communication
        /// </summary>
        COMError_HW_Communication = 2,
        
        /// <summary>
        /// CommFailed, another name of COMError_HW_Communication
        /// </summary>
        CommFailed = COMError_HW_Communication,
        
        /// <summary>
        /// COMError_HW_Locked
        /// </summary>
        COMError_HW_Locked = 3,
        
        /// <summary>
        /// COMError_HW_ConnectionLostTemporary
        /// </summary>
        COMError_HW_ConnectionLostTemporary = 4,
        
        /// <summary>
        /// CommLost, another name of COMError_HW_ConnectionLostTemporary
        /// </summary>
        CommLost = COMError_HW_ConnectionLostTemporary,
        
        /// <summary>
        /// COMError_HW_ConnectionFound
        /// </summary>
        COMError_HW_ConnectionFound = 5,
        
        /// <summary>
        /// CommReestablished, another name of COMError_HW_ConnectionFound
        /// </summary>
        CommReestablished = COMError_HW_ConnectionFound,
        
        /// <summary>
        /// COMError_HW_BatteryLow
        /// </summary>
        COMError_HW_BatteryLow = 6,
        
        /// <summary>
        /// COMError_HW_RadioBatteryLow
        /// </summary>
        COMError_HW_RadioBatteryLow = 7,
        
        /// <summary>
        /// COMError_HW_Reset
        /// </summary>
        COMError_HW_Reset = 8,
    }
    
    /// <summary>
    /// DeviceConnectionFlags
    /// </summary>
    [System.FlagsAttribute()]
    public enum DeviceConnectionFlags {
    }
    
    /// <summary>
    /// GNSSType
    /// </summary>
    public enum GNSSType {
        
        /// <summary>
        /// gtGPS
        /// </summary>
        gtGPS = 0,
    }
    
    /// <summary>
    /// GPSFlowCtrl
    /// </summary>
    public enum GPSFlowCtrl {
        
        /// <summary>
        /// gpNoFlowCtrl
        /// </summary>
        gpNoFlowCtrl = 0,
    }
    
    /// <summary>
    /// GPSParity
    /// </summary>
    public enum GPSParity {
        
        /// <summary>
        /// GPSParity_None
        /// </summary>
        GPSParity_None = 0,
        
        /// <summary>
        /// GPS_PARITY_NONE, another name of GPSParity_None
        /// </summary>
        GPS_PARITY_NONE = GPSParity_None,
        
        /// <summary>
        /// gpNoParity, another name of GPSParity_None
        /// </summary>
        gpNoParity = GPSParity_None,
        
        /// <summary>
        /// GPSParity_Odd
        /// </summary>
        GPSParity_Odd = 1,
        
        /// <summary>
        /// GPS_PARITY_ODD, another name of GPSParity_Odd
        /// </summary>
        GPS_PARITY_ODD = GPSParity_Odd,
        
        /// <summary>
        /// GPSParity_Even
        /// </summary>
        GPSParity_Even = 2,
        
        /// <summary>
        /// GPS_PARITY_EVEN, another name of GPSParity_Even
        /// </summary>
        GPS_PARITY_EVEN = GPSParity_Even,
    }
    
    /// <summary>
    /// GPSPositionRate
    /// </summary>
    public enum GPSPositionRate {
        
        /// <summary>
        /// gpDataRate_05HZ
        /// </summary>
        gpDataRate_05HZ = 0,
        
        /// <summary>
        /// gpDataRate_1HZ
        /// </summary>
        gpDataRate_1HZ = 1,
        
        /// <summary>
        /// gpDataRate_2HZ
        /// </summary>
        gpDataRate_2HZ = 2,
    }
    
    /// <summary>
    /// GPSSensorStatus
    /// </summary>
    public enum GPSSensorStatus {
        
        /// <summary>
        /// gpsSensorReady
        /// </summary>
        gpsSensorReady = 0,
        
        /// <summary>
        /// gpsSensorInitialising
        /// </summary>
        gpsSensorInitialising = 1,
        
        /// <summary>
        /// gpsSensorCalibrating
        /// </summary>
        gpsSensorCalibrating = 2,
        
        /// <summary>
        /// gpsSensorNeedsPower
        /// </summary>
        gpsSensorNeedsPower = 3,
        
        /// <summary>
        /// GPS_TILT_NOT_RUNNING
        /// </summary>
        GPS_TILT_NOT_RUNNING = 4,
        
        /// <summary>
        /// GPS_TILT_NOT_CALIBRATED
        /// </summary>
        GPS_TILT_NOT_CALIBRATED = 5,
        
        /// <summary>
        /// GPS_TILT_UNAVAILABLE
        /// </summary>
        GPS_TILT_UNAVAILABLE = 6,
        
        /// <summary>
        /// GPS_TILT_CALIBRATION_REQUIRED
        /// </summary>
        GPS_TILT_CALIBRATION_REQUIRED = 7,
        
        /// <summary>
        /// GPS_TILT_VERY_LOW
        /// </summary>
        GPS_TILT_VERY_LOW = 8,
        
        /// <summary>
        /// GPS_TILT_LOW
        /// </summary>
        GPS_TILT_LOW = 9,
        
        /// <summary>
        /// GPS_TILT_AVERAGE
        /// </summary>
        GPS_TILT_AVERAGE = 10,
        
        /// <summary>
        /// GPS_TILT_HIGH
        /// </summary>
        GPS_TILT_HIGH = 11,
        
        /// <summary>
        /// GPS_TILT_VERY_HIGH
        /// </summary>
        GPS_TILT_VERY_HIGH = 12,
    }
    
    /// <summary>
    /// GPSSolutionType
    /// </summary>
    public enum GPSSolutionType {
        
        /// <summary>
        /// gsNoPosition
        /// </summary>
        gsNoPosition = 0,
        
        /// <summary>
        /// gpsSolnNone, another name of gsNoPosition
        /// </summary>
        gpsSolnNone = gsNoPosition,
        
        /// <summary>
        /// gsAutonomousPos
        /// </summary>
        gsAutonomousPos = 1,
        
        /// <summary>
        /// gpsSolnAutonomous, another name of gsAutonomousPos
        /// </summary>
        gpsSolnAutonomous = gsAutonomousPos,
        
        /// <summary>
        /// gsSBASPos
        /// </summary>
        gsSBASPos = 2,
        
        /// <summary>
        /// gsRTKFloat
        /// </summary>
        gsRTKFloat = 3,
        
        /// <summary>
        /// gsRTKFixed
        /// </summary>
        gsRTKFixed = 4,
        
        /// <summary>
        /// gsLocalDatum
        /// </summary>
        gsLocalDatum = 5,
        
        /// <summary>
        /// gsOmnistarHP
        /// </summary>
        gsOmnistarHP = 6,
        
        /// <summary>
        /// gsOmnistarXP
        /// </summary>
        gsOmnistarXP = 7,
        
        /// <summary>
        /// gsAutonomousITRF
        /// </summary>
        gsAutonomousITRF = 8,
        
        /// <summary>
        /// gpsSolnVBS2000, another name of gsAutonomousITRF
        /// </summary>
        gpsSolnVBS2000 = gsAutonomousITRF,
        
        /// <summary>
        /// IsDGPS
        /// </summary>
        IsDGPS = 9,
        
        /// <summary>
        /// IsRTK
        /// </summary>
        IsRTK = 10,
        
        /// <summary>
        /// RTXFill
        /// </summary>
        RTXFill = 11,
    }
    
    /// <summary>
    /// GPSUpdateFlags
    /// </summary>
    [System.FlagsAttribute()]
    public enum GPSUpdateFlags {
        
        /// <summary>
        /// GPS_UPD_RTKSTATUS
        /// </summary>
        GPS_UPD_RTKSTATUS = 0x80,
        
        /// <summary>
        /// gpsUpdateNoRTCMPort, another name of GPS_UPD_RTKSTATUS
        /// </summary>
        gpsUpdateNoRTCMPort = GPS_UPD_RTKSTATUS,
    }
    
    /// <summary>
    /// GSM_GPRSNtrip_StartStatus
    /// </summary>
    public enum GSM_GPRSNtrip_StartStatus {
        
        /// <summary>
        /// GSM_GPRS_NTRIP_Start_Unknown
        /// </summary>
        GSM_GPRS_NTRIP_Start_Unknown = 0,
        
        /// <summary>
        /// GSM_GPRS_NTRIP_Start_Started
        /// </summary>
        GSM_GPRS_NTRIP_Start_Started = 1,
        
        /// <summary>
        /// GSM_GPRS_NTRIP_Start_NoService
        /// </summary>
        GSM_GPRS_NTRIP_Start_NoService = 2,
        
        /// <summary>
        /// GSM_GPRS_NTRIP_Start_ReceivingGSMRegStatus
        /// </summary>
        GSM_GPRS_NTRIP_Start_ReceivingGSMRegStatus = 3,
        
        /// <summary>
        /// GSM_GPRS_NTRIP_Start_ReceivingGPRSRegStatus
        /// </summary>
        GSM_GPRS_NTRIP_Start_ReceivingGPRSRegStatus = 4,
        
        /// <summary>
        /// GSMGPRS_NTRIP_Start_ReceivingCGACTStatus
        /// </summary>
        GSMGPRS_NTRIP_Start_ReceivingCGACTStatus = 5,
        
        /// <summary>
        /// GSM_GPRS_NTRIP_Start_SettingChannelProfile
        /// </summary>
        GSM_GPRS_NTRIP_Start_SettingChannelProfile = 6,
        
        /// <summary>
        /// GSM_GPRS_NTRIP_Start_QueryingIPAddress
        /// </summary>
        GSM_GPRS_NTRIP_Start_QueryingIPAddress = 7,
        
        /// <summary>
        /// GSM_GPRS_NTRIP_Start_ConnectingToServer
        /// </summary>
        GSM_GPRS_NTRIP_Start_ConnectingToServer = 8,
        
        /// <summary>
        /// GSM_GPRS_NTRIP_Start_ConnectingCredentials
        /// </summary>
        GSM_GPRS_NTRIP_Start_ConnectingCredentials = 9,
        
        /// <summary>
        /// GSM_GPRS_NTRIP_Start_ConnectingMountPoint
        /// </summary>
        GSM_GPRS_NTRIP_Start_ConnectingMountPoint = 10,
        
        /// <summary>
        /// GSM_GPRS_NTRIP_Start_Connected
        /// </summary>
        GSM_GPRS_NTRIP_Start_Connected = 11,
    }
    
    /// <summary>
    /// GSM_ModemDialStatus
    /// </summary>
    public enum GSM_ModemDialStatus {
        
        /// <summary>
        /// GSMDialStatus_Unkown
        /// </summary>
        GSMDialStatus_Unkown = 0,
        
        /// <summary>
        /// GSMDialStatus_Initing
        /// </summary>
        GSMDialStatus_Initing = 1,
        
        /// <summary>
        /// GSMDialStatus_Dialing
        /// </summary>
        GSMDialStatus_Dialing = 2,
        
        /// <summary>
        /// GSMDialStatus_CTS
        /// </summary>
        GSMDialStatus_CTS = 3,
        
        /// <summary>
        /// GSMDialStatus_Reading
        /// </summary>
        GSMDialStatus_Reading = 4,
        
        /// <summary>
        /// GSMDialStatus_Connected
        /// </summary>
        GSMDialStatus_Connected = 5,
        
        /// <summary>
        /// GSMDialStatus_Hangup
        /// </summary>
        GSMDialStatus_Hangup = 6,
    }
    
    /// <summary>
    /// GnssRTKStatus
    /// </summary>
    public enum GnssRTKStatus {
        
        /// <summary>
        /// GPS_RTKSTATUS_ENGAGED
        /// </summary>
        GPS_RTKSTATUS_ENGAGED = 0,
        
        /// <summary>
        /// GPS_RTKSTATUS_SPP_NASSPARSAT
        /// </summary>
        GPS_RTKSTATUS_SPP_NASSPARSAT = 1,
        
        /// <summary>
        /// GPS_RTKSTATUS_SPP_BASELINETOOLONG
        /// </summary>
        GPS_RTKSTATUS_SPP_BASELINETOOLONG = 2,
        
        /// <summary>
        /// GPS_RTKSTATUS_SPP_APPROXPOS
        /// </summary>
        GPS_RTKSTATUS_SPP_APPROXPOS = 3,
        
        /// <summary>
        /// GPS_RTKSTATUS_SPP_NOBASEINFO
        /// </summary>
        GPS_RTKSTATUS_SPP_NOBASEINFO = 4,
        
        /// <summary>
        /// GPS_RTKSTATUS_SPP_BADSPP
        /// </summary>
        GPS_RTKSTATUS_SPP_BADSPP = 5,
        
        /// <summary>
        /// GPS_RTKSTATUS_SPP_MIXEDSATSYSTEM
        /// </summary>
        GPS_RTKSTATUS_SPP_MIXEDSATSYSTEM = 6,
        
        /// <summary>
        /// GPS_RTKSTATUS_SPP_BADSAT
        /// </summary>
        GPS_RTKSTATUS_SPP_BADSAT = 7,
        
        /// <summary>
        /// GPS_RTKSTATUS_SPP_BADRTK
        /// </summary>
        GPS_RTKSTATUS_SPP_BADRTK = 8,
        
        /// <summary>
        /// GPS_RTKSTATUS_SPP_INVALIDBASE
        /// </summary>
        GPS_RTKSTATUS_SPP_INVALIDBASE = 9,
        
        /// <summary>
        /// GPS_RTKSTATUS_SPP_BADBASETYPE
        /// </summary>
        GPS_RTKSTATUS_SPP_BADBASETYPE = 10,
        
        /// <summary>
        /// GPS_RTKSTATUS_SPP_RTKTIMEOUT
        /// </summary>
        GPS_RTKSTATUS_SPP_RTKTIMEOUT = 11,
        
        /// <summary>
        /// GPS_RTKSTATUS_SPP_OUTSIDEREGION
        /// </summary>
        GPS_RTKSTATUS_SPP_OUTSIDEREGION = 12,
    }
    
    /// <summary>
    /// GnssReceiverIDCode
    /// </summary>
    public enum GnssReceiverIDCode {
        
        /// <summary>
        /// GeoXR
        /// </summary>
        GeoXR = 64,
    }
    
    /// <summary>
    /// NMEAMessages
    /// </summary>
    public enum NMEAMessages {
        
        /// <summary>
        /// NMEA_MSG_GGA
        /// </summary>
        NMEA_MSG_GGA = 0,
        
        /// <summary>
        /// NMEA_MSG_GST
        /// </summary>
        NMEA_MSG_GST = 1,
        
        /// <summary>
        /// NMEA_MSG_GSV
        /// </summary>
        NMEA_MSG_GSV = 2,
    }
    
    /// <summary>
    /// NMEAOutputRate
    /// </summary>
    public enum NMEAOutputRate {
        
        /// <summary>
        /// NMEA_OUTPUT_RATE_NEVER
        /// </summary>
        NMEA_OUTPUT_RATE_NEVER = 0,
        
        /// <summary>
        /// NMEA_OUTPUT_RATE_ON_RECEIPT
        /// </summary>
        NMEA_OUTPUT_RATE_ON_RECEIPT = 1,
        
        /// <summary>
        /// NMEA_OUTPUT_RATE_ON_EPOCH
        /// </summary>
        NMEA_OUTPUT_RATE_ON_EPOCH = 2,
        
        /// <summary>
        /// NMEA_OUTPUT_RATE_MAX
        /// </summary>
        NMEA_OUTPUT_RATE_MAX = 3,
        
        /// <summary>
        /// NMEA_OUTPUT_RATE_5_PER_SEC
        /// </summary>
        NMEA_OUTPUT_RATE_5_PER_SEC = 4,
        
        /// <summary>
        /// NMEA_OUTPUT_RATE_4_PER_SEC
        /// </summary>
        NMEA_OUTPUT_RATE_4_PER_SEC = 5,
        
        /// <summary>
        /// NMEA_OUTPUT_RATE_2_PER_SEC
        /// </summary>
        NMEA_OUTPUT_RATE_2_PER_SEC = 6,
        
        /// <summary>
        /// NMEA_OUTPUT_RATE_1PER_SEC
        /// </summary>
        NMEA_OUTPUT_RATE_1PER_SEC = 7,
        
        /// <summary>
        /// NMEA_OUTPUT_RATE_1PER_5_SEC
        /// </summary>
        NMEA_OUTPUT_RATE_1PER_5_SEC = 8,
        
        /// <summary>
        /// NMEA_OUTPUT_RATE_1PER_10_SEC
        /// </summary>
        NMEA_OUTPUT_RATE_1PER_10_SEC = 9,
        
        /// <summary>
        /// NMEA_OUTPUT_RATE_1PER_MIN
        /// </summary>
        NMEA_OUTPUT_RATE_1PER_MIN = 10,
        
        /// <summary>
        /// NMEA_OUTPUT_RATE_1PER_10_MIN
        /// </summary>
        NMEA_OUTPUT_RATE_1PER_10_MIN = 11,
        
        /// <summary>
        /// NMEA_OUTPUT_RATE_1PER_10_SEC_PER_20_MIN
        /// </summary>
        NMEA_OUTPUT_RATE_1PER_10_SEC_PER_20_MIN = 12,
        
        /// <summary>
        /// NMEA_OUTPUT_RATE_EVERY_MIN_OF_EPOCH_CHANGE
        /// </summary>
        NMEA_OUTPUT_RATE_EVERY_MIN_OF_EPOCH_CHANGE = 13,
    }
    
    /// <summary>
    /// NMEAPorts
    /// </summary>
    public enum NMEAPorts {
        
        /// <summary>
        /// NMEA_PORT_SERIAL_1
        /// </summary>
        NMEA_PORT_SERIAL_1 = 1,
        
        /// <summary>
        /// NMEA_PORT_SERIAL_2
        /// </summary>
        NMEA_PORT_SERIAL_2 = 2,
        
        /// <summary>
        /// NMEA_PORT_BT_1
        /// </summary>
        NMEA_PORT_BT_1 = 3,
        
        /// <summary>
        /// NMEA_PORT_BT_2
        /// </summary>
        NMEA_PORT_BT_2 = 4,
        
        /// <summary>
        /// NMEA_PORT_BT_3
        /// </summary>
        NMEA_PORT_BT_3 = 5,
    }
    
    /// <summary>
    /// NTRIPErrorCode
    /// </summary>
    public enum NTRIPErrorCode {
    }
    
    /// <summary>
    /// PP_DynamicState
    /// </summary>
    public enum PP_DynamicState {
        
        /// <summary>
        /// PP_DS_STATIC
        /// </summary>
        PP_DS_STATIC = 0,
        
        /// <summary>
        /// PP_DS_KINEMATIC
        /// </summary>
        PP_DS_KINEMATIC = 1,
        
        /// <summary>
        /// PP_DS_MOVING
        /// </summary>
        PP_DS_MOVING = 2,
        
        /// <summary>
        /// PP_DS_SETTLED
        /// </summary>
        PP_DS_SETTLED = 3,
        
        /// <summary>
        /// PP_DS_ONFIXEDPOINT
        /// </summary>
        PP_DS_ONFIXEDPOINT = 4,
    }
    
    /// <summary>
    /// PP_ScheduleType
    /// </summary>
    public enum PP_ScheduleType {
        
        /// <summary>
        /// ptWhenPowerOn
        /// </summary>
        ptWhenPowerOn = 0,
        
        /// <summary>
        /// ptGpsTime
        /// </summary>
        ptGpsTime = 1,
    }
    
    /// <summary>
    /// PP_SessionState
    /// </summary>
    public enum PP_SessionState {
        
        /// <summary>
        /// PP_ST_CLOSED
        /// </summary>
        PP_ST_CLOSED = 0,
        
        /// <summary>
        /// PP_ST_WAIT
        /// </summary>
        PP_ST_WAIT = 1,
        
        /// <summary>
        /// PP_ST_INPROGRESS
        /// </summary>
        PP_ST_INPROGRESS = 2,
    }
    
    /// <summary>
    /// PP_SurveyMode
    /// </summary>
    public enum PP_SurveyMode {
        
        /// <summary>
        /// PP_SM_SLEEP
        /// </summary>
        PP_SM_SLEEP = 0,
        
        /// <summary>
        /// PP_SM_LOG
        /// </summary>
        PP_SM_LOG = 1,
        
        /// <summary>
        /// PP_SM_SUSPEND
        /// </summary>
        PP_SM_SUSPEND = 2,
        
        /// <summary>
        /// PP_SM_ROVRTK
        /// </summary>
        PP_SM_ROVRTK = 3,
    }
    
    /// <summary>
    /// PP_SurveyType
    /// </summary>
    public enum PP_SurveyType {
        
        /// <summary>
        /// PP_ST_STATIC
        /// </summary>
        PP_ST_STATIC = 0,
        
        /// <summary>
        /// PP_ST_FASTSTATIC
        /// </summary>
        PP_ST_FASTSTATIC = 1,
        
        /// <summary>
        /// PP_ST_ROVING
        /// </summary>
        PP_ST_ROVING = 2,
        
        /// <summary>
        /// PP_ST_SINGLEPOINTSTATIC
        /// </summary>
        PP_ST_SINGLEPOINTSTATIC = 3,
    }
    
    /// <summary>
    /// PowerSourceInstrument
    /// </summary>
    public enum PowerSourceInstrument {
        
        /// <summary>
        /// PSI_INTERNAL_BATTERY
        /// </summary>
        PSI_INTERNAL_BATTERY = 0,
        
        /// <summary>
        /// psInternalBattery, another name of PSI_INTERNAL_BATTERY
        /// </summary>
        psInternalBattery = PSI_INTERNAL_BATTERY,
    }
    
    /// <summary>
    /// ProgressReportTypes
    /// </summary>
    public enum ProgressReportTypes {
        
        /// <summary>
        /// NORMAL
        /// </summary>
        NORMAL = 0,
        
        /// <summary>
        /// MODEMDIALIN
        /// </summary>
        MODEMDIALIN = 1,
        
        /// <summary>
        /// PROGRESSREPORT_NTRIP
        /// </summary>
        PROGRESSREPORT_NTRIP = 2,
    }
    
    /// <summary>
    /// RTKFormat
    /// </summary>
    public enum RTKFormat {
        
        /// <summary>
        /// RTK_CMR
        /// </summary>
        RTK_CMR = 0,
        
        /// <summary>
        /// RTK_CMRPlus
        /// </summary>
        RTK_CMRPlus = 1,
        
        /// <summary>
        /// RTK_CMRx
        /// </summary>
        RTK_CMRx = 2,
        
        /// <summary>
        /// RTK_CMROEMSmart
        /// </summary>
        RTK_CMROEMSmart = 3,
        
        /// <summary>
        /// RTK_CMRSmartAnt
        /// </summary>
        RTK_CMRSmartAnt = 4,
        
        /// <summary>
        /// RTK_RTCM_DGPS
        /// </summary>
        RTK_RTCM_DGPS = 5,
        
        /// <summary>
        /// RTK_RTCM_21
        /// </summary>
        RTK_RTCM_21 = 6,
        
        /// <summary>
        /// RTK_RTCM_22
        /// </summary>
        RTK_RTCM_22 = 7,
        
        /// <summary>
        /// RTK_RTCM_23
        /// </summary>
        RTK_RTCM_23 = 8,
        
        /// <summary>
        /// RTK_RTCM_30
        /// </summary>
        RTK_RTCM_30 = 9,
    }
    
    /// <summary>
    /// SatelliteSystem
    /// </summary>
    public enum SatelliteSystem {
        
        /// <summary>
        /// SS_GPS
        /// </summary>
        SS_GPS = 0,
        
        /// <summary>
        /// SS_SBAS
        /// </summary>
        SS_SBAS = 1,
        
        /// <summary>
        /// SS_GLONASS
        /// </summary>
        SS_GLONASS = 2,
        
        /// <summary>
        /// SS_GALILEO
        /// </summary>
        SS_GALILEO = 3,
        
        /// <summary>
        /// SS_QZSS
        /// </summary>
        SS_QZSS = 4,
        
        /// <summary>
        /// SS_BEIDOU
        /// </summary>
        SS_BEIDOU = 5,
        
        /// <summary>
        /// SS_L_BAND
        /// </summary>
        SS_L_BAND = 6,
    }
    
    /// <summary>
    /// SatelliteUsage
    /// </summary>
    public enum SatelliteUsage {
        
        /// <summary>
        /// SV_USAGE_UNAVAILABLE
        /// </summary>
        SV_USAGE_UNAVAILABLE = 0,
        
        /// <summary>
        /// SV_USAGE_USED
        /// </summary>
        SV_USAGE_USED = 1,
    }
    
    /// <summary>
    /// TSActiveSearchType
    /// </summary>
    public enum TSActiveSearchType {
        
        /// <summary>
        /// atNoSearch
        /// </summary>
        atNoSearch = 0,
        
        /// <summary>
        /// atSearch
        /// </summary>
        atSearch = 1,
        
        /// <summary>
        /// atVideoSearch
        /// </summary>
        atVideoSearch = 2,
        
        /// <summary>
        /// atVideoSearchLFE
        /// </summary>
        atVideoSearchLFE = 3,
    }
    
    /// <summary>
    /// TSAutolockMode
    /// </summary>
    public enum TSAutolockMode {
        
        /// <summary>
        /// TSNoLockMode
        /// </summary>
        TSNoLockMode = 0,
        
        /// <summary>
        /// atrOff, another name of TSNoLockMode
        /// </summary>
        atrOff = TSNoLockMode,
        
        /// <summary>
        /// TSAutolockModeOFF, another name of TSNoLockMode
        /// </summary>
        TSAutolockModeOFF = TSNoLockMode,
        
        /// <summary>
        /// TSAutolock
        /// </summary>
        TSAutolock = 1,
        
        /// <summary>
        /// atrOn, another name of TSAutolock
        /// </summary>
        atrOn = TSAutolock,
        
        /// <summary>
        /// TSAutoPosition
        /// </summary>
        TSAutoPosition = 2,
        
        /// <summary>
        /// TSTrackAutolock
        /// </summary>
        TSTrackAutolock = 3,
        
        /// <summary>
        /// TSTrackOneShot
        /// </summary>
        TSTrackOneShot = 4,
        
        /// <summary>
        /// TSAutolockModeManual
        /// </summary>
        TSAutolockModeManual = 5,
        
        /// <summary>
        /// TSAutolockModeSingleStrip
        /// </summary>
        TSAutolockModeSingleStrip = 6,
        
        /// <summary>
        /// atrMultiple
        /// </summary>
        atrMultiple = 7,
        
        /// <summary>
        /// atrPowerlockFinelock
        /// </summary>
        atrPowerlockFinelock = 8,
        
        /// <summary>
        /// atrPowerlockLongrangeFinelock
        /// </summary>
        atrPowerlockLongrangeFinelock = 9,
    }
    
    /// <summary>
    /// TSButtonAction
    /// </summary>
    public enum TSButtonAction {
        
        /// <summary>
        /// TSButtonActionPressed
        /// </summary>
        TSButtonActionPressed = 0,
        
        /// <summary>
        /// TSButtonActionReleased
        /// </summary>
        TSButtonActionReleased = 1,
        
        /// <summary>
        /// TSButtonActionHold
        /// </summary>
        TSButtonActionHold = 2,
    }
    
    /// <summary>
    /// TSButtonEvent
    /// </summary>
    public enum TSButtonEvent {
        
        /// <summary>
        /// TSButtonNone
        /// </summary>
        TSButtonNone = 0,
        
        /// <summary>
        /// TSButtonMeasure
        /// </summary>
        TSButtonMeasure = 1,
        
        /// <summary>
        /// TSButtonAutocenter
        /// </summary>
        TSButtonAutocenter = 2,
        
        /// <summary>
        /// TSButtonTilt
        /// </summary>
        TSButtonTilt = 3,
        
        /// <summary>
        /// TSButtonReset
        /// </summary>
        TSButtonReset = 4,
    }
    
    /// <summary>
    /// TSCurrentAction
    /// </summary>
    public enum TSCurrentAction {
        
        /// <summary>
        /// TS_ACTION_NONE
        /// </summary>
        TS_ACTION_NONE = 0,
        
        /// <summary>
        /// TS_ACTION_SEARCHING
        /// </summary>
        TS_ACTION_SEARCHING = 1,
    }
    
    /// <summary>
    /// TSDataAvailable
    /// </summary>
    [System.FlagsAttribute()]
    public enum TSDataAvailable {
        
        /// <summary>
        /// TSHz
        /// </summary>
        TSHz = 0x1,
        
        /// <summary>
        /// TSV
        /// </summary>
        TSV = 0x2,
        
        /// <summary>
        /// TSDist
        /// </summary>
        TSDist = 0x4,
        
        /// <summary>
        /// TSPrismCorr
        /// </summary>
        TSPrismCorr = 0x8,
        
        /// <summary>
        /// TSCollimation
        /// </summary>
        TSCollimation = 0x10,
        
        /// <summary>
        /// TSOpticalCollimation
        /// </summary>
        TSOpticalCollimation = 0x20,
        
        /// <summary>
        /// TSDistanceInvalidRange
        /// </summary>
        TSDistanceInvalidRange = 0x40,
        
        /// <summary>
        /// TSDistanceInvalidStandardDeviation
        /// </summary>
        TSDistanceInvalidStandardDeviation = 0x80,
        
        /// <summary>
        /// TSTargetLost
        /// </summary>
        TSTargetLost = 0x100,
    }
    
    /// <summary>
    /// TSGreenHighPowerLaserMode
    /// </summary>
    public enum TSGreenHighPowerLaserMode {
        
        /// <summary>
        /// TSGreenHighPowerLaserOff
        /// </summary>
        TSGreenHighPowerLaserOff = 0,
        
        /// <summary>
        /// gplModePointLaser
        /// </summary>
        gplModePointLaser = 1,
        
        /// <summary>
        /// gplModeParallelLight
        /// </summary>
        gplModeParallelLight = 2,
        
        /// <summary>
        /// gplModeFocus
        /// </summary>
        gplModeFocus = 3,
    }
    
    /// <summary>
    /// TSJoystickClick
    /// </summary>
    public enum TSJoystickClick {
    }
    
    /// <summary>
    /// TSJoystickSpeed
    /// </summary>
    public enum TSJoystickSpeed {
    }
    
    /// <summary>
    /// TSLinklayer
    /// </summary>
    public enum TSLinklayer {
        
        /// <summary>
        /// TLL_SAE232
        /// </summary>
        TLL_SAE232 = 0,
        
        /// <summary>
        /// TSLinklayer_Serial, another name of TLL_SAE232
        /// </summary>
        TSLinklayer_Serial = TLL_SAE232,
        
        /// <summary>
        /// TLL_RADIO_SAE232
        /// </summary>
        TLL_RADIO_SAE232 = 1,
        
        /// <summary>
        /// TSLinklayer_Radio, another name of TLL_RADIO_SAE232
        /// </summary>
        TSLinklayer_Radio = TLL_RADIO_SAE232,
        
        /// <summary>
        /// TLL_PLTBTSAE232
        /// </summary>
        TLL_PLTBTSAE232 = 2,
        
        /// <summary>
        /// TSLinklayer_Blueface, another name of TLL_PLTBTSAE232
        /// </summary>
        TSLinklayer_Blueface = TLL_PLTBTSAE232,
        
        /// <summary>
        /// TLL_BLUETOOTH_RADIO_SAE232
        /// </summary>
        TLL_BLUETOOTH_RADIO_SAE232 = 3,
        
        /// <summary>
        /// T_SAE_RADIOasBASE_232
        /// </summary>
        T_SAE_RADIOasBASE_232 = 4,
        
        /// <summary>
        /// TLL_USB
        /// </summary>
        TLL_USB = 5,
        
        /// <summary>
        /// TLL_LAN
        /// </summary>
        TLL_LAN = 6,
        
        /// <summary>
        /// TLL_PLTLAN
        /// </summary>
        TLL_PLTLAN = 7,
        
        /// <summary>
        /// TLL_DSS_CONTROLLER_SAE232
        /// </summary>
        TLL_DSS_CONTROLLER_SAE232 = 8,
        
        /// <summary>
        /// TLL_SETTOP_M1
        /// </summary>
        TLL_SETTOP_M1 = 9,
    }
    
    /// <summary>
    /// TSMeasurementMode
    /// </summary>
    public enum TSMeasurementMode {
        
        /// <summary>
        /// TSNoMeasurement
        /// </summary>
        TSNoMeasurement = 0,
        
        /// <summary>
        /// TSMeasurementModeStandardPrecise
        /// </summary>
        TSMeasurementModeStandardPrecise = 1,
        
        /// <summary>
        /// tmMeasureAgain, another name of TSMeasurementModeStandardPrecise
        /// </summary>
        tmMeasureAgain = TSMeasurementModeStandardPrecise,
        
        /// <summary>
        /// TSMeasurementModeStandardFast
        /// </summary>
        TSMeasurementModeStandardFast = 2,
        
        /// <summary>
        /// TSSingle
        /// </summary>
        TSSingle = 3,
        
        /// <summary>
        /// TSFastCode
        /// </summary>
        TSFastCode = 4,
        
        /// <summary>
        /// TSTracking
        /// </summary>
        TSTracking = 5,
        
        /// <summary>
        /// TSTracking10Hz
        /// </summary>
        TSTracking10Hz = 6,
        
        /// <summary>
        /// TSTracking20Hz
        /// </summary>
        TSTracking20Hz = 7,
    }
    
    /// <summary>
    /// TSParity
    /// </summary>
    public enum TSParity {
    }
    
    /// <summary>
    /// TSSearchResult
    /// </summary>
    public enum TSSearchResult {
        
        /// <summary>
        /// SS_None
        /// </summary>
        SS_None = 0,
        
        /// <summary>
        /// SS_SearchSucc
        /// </summary>
        SS_SearchSucc = 1,
        
        /// <summary>
        /// SS_DownloadSucc
        /// </summary>
        SS_DownloadSucc = 2,
        
        /// <summary>
        /// SS_SearchAborted
        /// </summary>
        SS_SearchAborted = 3,
        
        /// <summary>
        /// SS_TurnInstrFailed
        /// </summary>
        SS_TurnInstrFailed = 4,
        
        /// <summary>
        /// SS_ChangeInstrModeFailed
        /// </summary>
        SS_ChangeInstrModeFailed = 5,
    }
    
    /// <summary>
    /// TSStartUpMode
    /// </summary>
    public enum TSStartUpMode {
        
        /// <summary>
        /// SS_StartupSurvey
        /// </summary>
        SS_StartupSurvey = 0,
        
        /// <summary>
        /// SS_StartupAutoSearch
        /// </summary>
        SS_StartupAutoSearch = 1,
        
        /// <summary>
        /// SS_StartupMonitoring
        /// </summary>
        SS_StartupMonitoring = 2,
        
        /// <summary>
        /// StartUp_Monitoring, another name of SS_StartupMonitoring
        /// </summary>
        StartUp_Monitoring = SS_StartupMonitoring,
    }
    
    /// <summary>
    /// TSStatuslightState
    /// </summary>
    public enum TSStatuslightState {
        
        /// <summary>
        /// SSSL_Off
        /// </summary>
        SSSL_Off = 0,
        
        /// <summary>
        /// SSSL_On
        /// </summary>
        SSSL_On = 1,
        
        /// <summary>
        /// SSSL_BlinkFast
        /// </summary>
        SSSL_BlinkFast = 2,
        
        /// <summary>
        /// SSSL_Red
        /// </summary>
        SSSL_Red = 3,
        
        /// <summary>
        /// SSSL_Orange
        /// </summary>
        SSSL_Orange = 4,
        
        /// <summary>
        /// SSSL_PulseRed
        /// </summary>
        SSSL_PulseRed = 5,
        
        /// <summary>
        /// SSSL_PulseOrange
        /// </summary>
        SSSL_PulseOrange = 6,
    }
    
    /// <summary>
    /// TSTargetType
    /// </summary>
    public enum TSTargetType {
        
        /// <summary>
        /// ttPrism
        /// </summary>
        ttPrism = 0,
        
        /// <summary>
        /// ttDirectReflex
        /// </summary>
        ttDirectReflex = 1,
        
        /// <summary>
        /// TSDirectReflexTarget, another name of ttDirectReflex
        /// </summary>
        TSDirectReflexTarget = ttDirectReflex,
        
        /// <summary>
        /// ttReflectiveFoil
        /// </summary>
        ttReflectiveFoil = 2,
        
        /// <summary>
        /// ttCatEye
        /// </summary>
        ttCatEye = 3,
        
        /// <summary>
        /// ttPrism360
        /// </summary>
        ttPrism360 = 4,
        
        /// <summary>
        /// ttCatEye360
        /// </summary>
        ttCatEye360 = 5,
        
        /// <summary>
        /// ttLongrangePrism
        /// </summary>
        ttLongrangePrism = 6,
        
        /// <summary>
        /// ttTarget360
        /// </summary>
        ttTarget360 = 7,
        
        /// <summary>
        /// ttTargetMultiTrack
        /// </summary>
        ttTargetMultiTrack = 8,
        
        /// <summary>
        /// ttTargetMachineControl
        /// </summary>
        ttTargetMachineControl = 9,
        
        /// <summary>
        /// ttTargetActiveTrack360
        /// </summary>
        ttTargetActiveTrack360 = 10,
    }
    
    /// <summary>
    /// TSType
    /// </summary>
    public enum TSType {
        
        /// <summary>
        /// TTT_S_TYPE
        /// </summary>
        TTT_S_TYPE = 0,
        
        /// <summary>
        /// TS_TYPE_S_SERIES, another name of TTT_S_TYPE
        /// </summary>
        TS_TYPE_S_SERIES = TTT_S_TYPE,
        
        /// <summary>
        /// TTT_SPS_ROBOTIC_TYPE
        /// </summary>
        TTT_SPS_ROBOTIC_TYPE = 1,
        
        /// <summary>
        /// TS_TYPE_CONSTRUCTION, another name of TTT_SPS_ROBOTIC_TYPE
        /// </summary>
        TS_TYPE_CONSTRUCTION = TTT_SPS_ROBOTIC_TYPE,
        
        /// <summary>
        /// TTT_M3_TYPE
        /// </summary>
        TTT_M3_TYPE = 2,
        
        /// <summary>
        /// TS_TYPE_M_SERIES, another name of TTT_M3_TYPE
        /// </summary>
        TS_TYPE_M_SERIES = TTT_M3_TYPE,
        
        /// <summary>
        /// TTT_5600_TYPE
        /// </summary>
        TTT_5600_TYPE = 3,
        
        /// <summary>
        /// TS_TYPE_RTS1, another name of TTT_5600_TYPE
        /// </summary>
        TS_TYPE_RTS1 = TTT_5600_TYPE,
        
        /// <summary>
        /// TTT_FOCUS_30_TYPE
        /// </summary>
        TTT_FOCUS_30_TYPE = 4,
        
        /// <summary>
        /// TS_TYPE_RTS3, another name of TTT_FOCUS_30_TYPE
        /// </summary>
        TS_TYPE_RTS3 = TTT_FOCUS_30_TYPE,
        
        /// <summary>
        /// TTT_PLT_TYPE
        /// </summary>
        TTT_PLT_TYPE = 5,
        
        /// <summary>
        /// TS_TYPE_RTS5, another name of TTT_PLT_TYPE
        /// </summary>
        TS_TYPE_RTS5 = TTT_PLT_TYPE,
    }
    
    /// <summary>
    /// TiltState
    /// </summary>
    /// <remarks>
    /// Ordered from usable to unusable; readers compare states with &lt; and &gt;=.
    /// </remarks>
    public enum TiltState {
        
        /// <summary>
        /// TiltStateTILT_ON
        /// </summary>
        TiltStateTILT_ON = 0,
        
        /// <summary>
        /// TiltOk, another name of TiltStateTILT_ON
        /// </summary>
        TiltOk = TiltStateTILT_ON,
        
        /// <summary>
        /// TiltStateTILT_ONE_TIME
        /// </summary>
        TiltStateTILT_ONE_TIME = 1,
        
        /// <summary>
        /// TiltStateVERTICAL_UPDATING
        /// </summary>
        TiltStateVERTICAL_UPDATING = 2,
        
        /// <summary>
        /// TiltProgress, another name of TiltStateVERTICAL_UPDATING
        /// </summary>
        TiltProgress = TiltStateVERTICAL_UPDATING,
        
        /// <summary>
        /// TiltStateTILT_CALIBRATING
        /// </summary>
        TiltStateTILT_CALIBRATING = 3,
        
        /// <summary>
        /// TiltStateTILT_OVERRANGE
        /// </summary>
        TiltStateTILT_OVERRANGE = 4,
        
        /// <summary>
        /// TiltRangeError, another name of TiltStateTILT_OVERRANGE
        /// </summary>
        TiltRangeError = TiltStateTILT_OVERRANGE,
        
        /// <summary>
        /// TiltStateTILT_NOSERVICE
        /// </summary>
        TiltStateTILT_NOSERVICE = 5,
        
        /// <summary>
        /// TiltSensorError, another name of TiltStateTILT_NOSERVICE
        /// </summary>
        TiltSensorError = TiltStateTILT_NOSERVICE,
        
        /// <summary>
        /// TiltStateTILT_RESTORING
        /// </summary>
        TiltStateTILT_RESTORING = 6,
        
        /// <summary>
        /// TiltInvalid
        /// </summary>
        TiltInvalid = 7,
    }
    
    /// <summary>
    /// VisionImageSize
    /// </summary>
    public enum VisionImageSize {
        
        /// <summary>
        /// XGA16th256x192
        /// </summary>
        XGA16th256x192 = 0,
        
        /// <summary>
        /// XGA4th512x384
        /// </summary>
        XGA4th512x384 = 1,
        
        /// <summary>
        /// XGA1024x768
        /// </summary>
        XGA1024x768 = 2,
        
        /// <summary>
        /// QXGA2048x1536
        /// </summary>
        QXGA2048x1536 = 3,
    }
    
    /// <summary>
    /// WhiteBalance
    /// </summary>
    public enum WhiteBalance {
        
        /// <summary>
        /// OutdoorAuto
        /// </summary>
        OutdoorAuto = 0,
        
        /// <summary>
        /// Daylight
        /// </summary>
        Daylight = 1,
        
        /// <summary>
        /// Tungsten
        /// </summary>
        Tungsten = 2,
    }
    
    /// <summary>
    /// tkSerialPorts
    /// </summary>
    /// <remarks>
    /// The value is the port number.
    /// </remarks>
    public enum tkSerialPorts {
        
        /// <summary>
        /// tkSerialPort1
        /// </summary>
        tkSerialPort1 = 1,
        
        /// <summary>
        /// tkSerialPort2
        /// </summary>
        tkSerialPort2 = 2,
        
        /// <summary>
        /// tkSerialPort3
        /// </summary>
        tkSerialPort3 = 3,
    }
}
