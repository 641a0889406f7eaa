namespace EvreMex {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// TotalStationUpdate
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    public struct TotalStationUpdate {
        
        /// <summary>
        /// Available
        /// </summary>
        public EvreMex.TSDataAvailable Available;
        
        /// <summary>
        /// Hz
        /// </summary>
        public double Hz;
        
        /// <summary>
        /// V
        /// </summary>
        public double V;
        
        /// <summary>
        /// SD
        /// </summary>
        public double SD;
        
        /// <summary>
        /// EDMAccuracy
        /// </summary>
        public double EDMAccuracy;
        
        /// <summary>
        /// EDMAccuracyPPM
        /// </summary>
        public double EDMAccuracyPPM;
        
        /// <summary>
        /// EDMStandardDeviation
        /// </summary>
        public double EDMStandardDeviation;
        
        /// <summary>
        /// AngleAccuracyHA
        /// </summary>
        public double AngleAccuracyHA;
        
        /// <summary>
        /// AngleAccuracyVA
        /// </summary>
        public double AngleAccuracyVA;
        
        /// <summary>
        /// HACorrection
        /// </summary>
        public double HACorrection;
        
        /// <summary>
        /// VACorrection
        /// </summary>
        public double VACorrection;
        
        /// <summary>
        /// TiltState
        /// </summary>
        public EvreMex.TiltState TiltState;
        
        /// <summary>
        /// TiltX
        /// </summary>
        public double TiltX;
        
        /// <summary>
        /// TiltY
        /// </summary>
        public double TiltY;
        
        /// <summary>
        /// TargetLocked
        /// </summary>
        public int TargetLocked;
        
        /// <summary>
        /// BatteryLevel
        /// </summary>
        public double BatteryLevel;
        
        /// <summary>
        /// PowerSource
        /// </summary>
        public EvreMex.PowerSourceInstrument PowerSource;
        
        /// <summary>
        /// Pressure
        /// </summary>
        public double Pressure;
        
        /// <summary>
        /// Camera
        /// </summary>
        public int Camera;
        
        /// <summary>
        /// Action
        /// </summary>
        public EvreMex.TSCurrentAction Action;
    }
    
    /// <summary>
    /// TotalStationUserUpdate
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    public struct TotalStationUserUpdate {
        
        /// <summary>
        /// Type
        /// </summary>
        public EvreMex.TSButtonEvent Type;
        
        /// <summary>
        /// Action
        /// </summary>
        public EvreMex.TSButtonAction Action;
    }
    
    /// <summary>
    /// TotalStationSearchUpdate
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    public struct TotalStationSearchUpdate {
        
        /// <summary>
        /// Status
        /// </summary>
        public int Status;
        
        /// <summary>
        /// Measurement
        /// </summary>
        public int Measurement;
        
        /// <summary>
        /// Ready
        /// </summary>
        public int Ready;
        
        /// <summary>
        /// Result
        /// </summary>
        public EvreMex.TSSearchResult Result;
        
        /// <summary>
        /// CurrentPass
        /// </summary>
        public int CurrentPass;
        
        /// <summary>
        /// TotalPasses
        /// </summary>
        public int TotalPasses;
        
        /// <summary>
        /// CurrentStep
        /// </summary>
        public int CurrentStep;
        
        /// <summary>
        /// TotalSteps
        /// </summary>
        public int TotalSteps;
        
        /// <summary>
        /// PotentialTargets
        /// </summary>
        public long PotentialTargets;
        
        /// <summary>
        /// MeasuredTargets
        /// </summary>
        public long MeasuredTargets;
        
        /// <summary>
        /// SD
        /// </summary>
        public double SD;
        
        /// <summary>
        /// Hz
        /// </summary>
        public double Hz;
        
        /// <summary>
        /// V
        /// </summary>
        public double V;
        
        /// <summary>
        /// TargetId
        /// </summary>
        public int TargetId;
        
        /// <summary>
        /// TargetNumber
        /// </summary>
        public int TargetNumber;
    }
    
    /// <summary>
    /// TotalStationRS232Data
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    public struct TotalStationRS232Data {
    }
    
    /// <summary>
    /// ScanningUpdate
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    public struct ScanningUpdate {
        
        /// <summary>
        /// ScanProgress
        /// </summary>
        public int ScanProgress;
        
        /// <summary>
        /// TotalScannedPoints
        /// </summary>
        public uint TotalScannedPoints;
        
        /// <summary>
        /// RemainingScanTime
        /// </summary>
        public uint RemainingScanTime;
        
        /// <summary>
        /// NumPoints
        /// </summary>
        public int NumPoints;
        
        /// <summary>
        /// ScanPoints
        /// </summary>
        public System.IntPtr ScanPoints;
    }
    
    /// <summary>
    /// ScanPoint
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    public struct ScanPoint {
        
        /// <summary>
        /// HAngle
        /// </summary>
        public double HAngle;
        
        /// <summary>
        /// VAngle
        /// </summary>
        public double VAngle;
        
        /// <summary>
        /// Distance
        /// </summary>
        public double Distance;
        
        /// <summary>
        /// Luminance
        /// </summary>
        public int Luminance;
        
        /// <summary>
        /// Status
        /// </summary>
        public int Status;
    }
    
    /// <summary>
    /// VideoFrameUpdate
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    public struct VideoFrameUpdate {
        
        /// <summary>
        /// Buffer
        /// </summary>
        public System.IntPtr Buffer;
        
        /// <summary>
        /// BufLen
        /// </summary>
        public int BufLen;
    }
    
    /// <summary>
    /// ImageUpdate
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    public struct ImageUpdate {
        
        /// <summary>
        /// Buffer
        /// </summary>
        public System.IntPtr Buffer;
        
        /// <summary>
        /// BufLen
        /// </summary>
        public int BufLen;
    }
    
    /// <summary>
    /// GPSUpdate
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    public struct GPSUpdate {
        
        /// <summary>
        /// Available
        /// </summary>
        public EvreMex.GPSUpdateFlags Available;
        
        /// <summary>
        /// SolutionType
        /// </summary>
        public EvreMex.GPSSolutionType SolutionType;
        
        /// <summary>
        /// GPSTime
        /// </summary>
        public double GPSTime;
        
        /// <summary>
        /// LLH
        /// </summary>
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=3)]
        public double[] LLH;
        
        /// <summary>
        /// HPrecision
        /// </summary>
        public double HPrecision;
        
        /// <summary>
        /// VPrecision
        /// </summary>
        public double VPrecision;
        
        /// <summary>
        /// RMS
        /// </summary>
        public double RMS;
        
        /// <summary>
        /// HDOP
        /// </summary>
        public double HDOP;
        
        /// <summary>
        /// VDOP
        /// </summary>
        public double VDOP;
        
        /// <summary>
        /// PDOP
        /// </summary>
        public double PDOP;
        
        /// <summary>
        /// GDOP
        /// </summary>
        public double GDOP;
        
        /// <summary>
        /// NSats
        /// </summary>
        public short NSats;
        
        /// <summary>
        /// InitNumber
        /// </summary>
        public short InitNumber;
        
        /// <summary>
        /// Epochs
        /// </summary>
        public int Epochs;
        
        /// <summary>
        /// CorrectionAge
        /// </summary>
        public double CorrectionAge;
        
        /// <summary>
        /// rtkStatus
        /// </summary>
        public EvreMex.GnssRTKStatus rtkStatus;
        
        /// <summary>
        /// xFillReady
        /// </summary>
        public int xFillReady;
        
        /// <summary>
        /// ItrfEpoch
        /// </summary>
        public double ItrfEpoch;
        
        /// <summary>
        /// TectonicPlate
        /// </summary>
        public int TectonicPlate;
        
        /// <summary>
        /// TiltCompPos
        /// </summary>
        public EvreMex.GPSTiltCompPosition TiltCompPos;
        
        /// <summary>
        /// VelocityData
        /// </summary>
        public EvreMex.GPSVelocity VelocityData;
    }
    
    /// <summary>
    /// GPSTiltCompPosition
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    public struct GPSTiltCompPosition {
        
        /// <summary>
        /// Valid
        /// </summary>
        public int Valid;
        
        /// <summary>
        /// GPSTime
        /// </summary>
        public double GPSTime;
        
        /// <summary>
        /// Pitch
        /// </summary>
        public double Pitch;
        
        /// <summary>
        /// Roll
        /// </summary>
        public double Roll;
        
        /// <summary>
        /// Yaw
        /// </summary>
        public double Yaw;
        
        /// <summary>
        /// PitchStdDeviation
        /// </summary>
        public double PitchStdDeviation;
        
        /// <summary>
        /// RollStdDeviation
        /// </summary>
        public double RollStdDeviation;
        
        /// <summary>
        /// YawStdDeviation
        /// </summary>
        public double YawStdDeviation;
        
        /// <summary>
        /// ApcLLH
        /// </summary>
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=3)]
        public double[] ApcLLH;
        
        /// <summary>
        /// GroundLLH
        /// </summary>
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=3)]
        public double[] GroundLLH;
        
        /// <summary>
        /// HGroundPrecision
        /// </summary>
        public double HGroundPrecision;
        
        /// <summary>
        /// VGroundPrecision
        /// </summary>
        public double VGroundPrecision;
        
        /// <summary>
        /// MagneticDirectionDisturbance
        /// </summary>
        public double MagneticDirectionDisturbance;
        
        /// <summary>
        /// MagneticStrengthDisturbance
        /// </summary>
        public double MagneticStrengthDisturbance;
    }
    
    /// <summary>
    /// GPSVelocity
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    public struct GPSVelocity {
        
        /// <summary>
        /// Valid
        /// </summary>
        public int Valid;
        
        /// <summary>
        /// Heading
        /// </summary>
        public double Heading;
        
        /// <summary>
        /// Horizontal
        /// </summary>
        public double Horizontal;
        
        /// <summary>
        /// Vertical
        /// </summary>
        public double Vertical;
    }
    
    /// <summary>
    /// GPSSatellites
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    public struct GPSSatellites {
        
        /// <summary>
        /// NumberOfSVs
        /// </summary>
        public int NumberOfSVs;
        
        /// <summary>
        /// Details
        /// </summary>
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=128)]
        public EvreMex.GPSSatelliteDetail[] Details;
    }
    
    /// <summary>
    /// GPSSatelliteDetail
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    public struct GPSSatelliteDetail {
        
        /// <summary>
        /// SVNumber
        /// </summary>
        public int SVNumber;
        
        /// <summary>
        /// SVSystem
        /// </summary>
        public EvreMex.SatelliteSystem SVSystem;
        
        /// <summary>
        /// InUse
        /// </summary>
        public EvreMex.SatelliteUsage InUse;
        
        /// <summary>
        /// Azimuth
        /// </summary>
        public double Azimuth;
        
        /// <summary>
        /// Elevation
        /// </summary>
        public double Elevation;
        
        /// <summary>
        /// SNR1
        /// </summary>
        public double SNR1;
        
        /// <summary>
        /// SNR2
        /// </summary>
        public double SNR2;
        
        /// <summary>
        /// SNR2C
        /// </summary>
        public double SNR2C;
        
        /// <summary>
        /// SNR5
        /// </summary>
        public double SNR5;
    }
    
    /// <summary>
    /// GPSBatteryData
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    public struct GPSBatteryData {
        
        /// <summary>
        /// PowerSource
        /// </summary>
        public EvreMex.PowerSourceInstrument PowerSource;
        
        /// <summary>
        /// PercentRemaining
        /// </summary>
        public short PercentRemaining;
        
        /// <summary>
        /// RoverBatteryOk
        /// </summary>
        public int RoverBatteryOk;
        
        /// <summary>
        /// PercentRemainingBase
        /// </summary>
        public short PercentRemainingBase;
        
        /// <summary>
        /// BaseBatteryOk
        /// </summary>
        public int BaseBatteryOk;
    }
    
    /// <summary>
    /// GPSRefStation
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    public struct GPSRefStation {
        
        /// <summary>
        /// RefStationID
        /// </summary>
        public short RefStationID;
        
        /// <summary>
        /// AntennaID
        /// </summary>
        public int AntennaID;
        
        /// <summary>
        /// BaseAntennaHeight
        /// </summary>
        public double BaseAntennaHeight;
        
        /// <summary>
        /// BaseAntennaLLH
        /// </summary>
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=3)]
        public double[] BaseAntennaLLH;
        
        /// <summary>
        /// BaseNameLength
        /// </summary>
        public int BaseNameLength;
        
        /// <summary>
        /// BaseName
        /// </summary>
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=32)]
        public byte[] BaseName;
        
        /// <summary>
        /// BaseCodeLength
        /// </summary>
        public int BaseCodeLength;
        
        /// <summary>
        /// BaseCode
        /// </summary>
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=32)]
        public byte[] BaseCode;
    }
    
    /// <summary>
    /// GPSReceiverFileList
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    public struct GPSReceiverFileList {
        
        /// <summary>
        /// FileLength
        /// </summary>
        public int FileLength;
        
        /// <summary>
        /// File
        /// </summary>
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=260)]
        public sbyte[] File;
        
        /// <summary>
        /// Created
        /// </summary>
        public uint Created;
        
        /// <summary>
        /// Size
        /// </summary>
        public uint Size;
        
        /// <summary>
        /// Last
        /// </summary>
        public int Last;
    }
    
    /// <summary>
    /// GPSSessionList
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    public struct GPSSessionList {
        
        /// <summary>
        /// NameLength
        /// </summary>
        public int NameLength;
        
        /// <summary>
        /// SessionName
        /// </summary>
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=32)]
        public sbyte[] SessionName;
        
        /// <summary>
        /// ScheduleType
        /// </summary>
        public EvreMex.PP_ScheduleType ScheduleType;
        
        /// <summary>
        /// StartLoggingGPSTime
        /// </summary>
        public uint StartLoggingGPSTime;
        
        /// <summary>
        /// LoggingTime
        /// </summary>
        public uint LoggingTime;
        
        /// <summary>
        /// LoggingInterval
        /// </summary>
        public double LoggingInterval;
        
        /// <summary>
        /// Active
        /// </summary>
        public int Active;
        
        /// <summary>
        /// Last
        /// </summary>
        public int Last;
    }
    
    /// <summary>
    /// GPSDataLoggingInfo
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    public struct GPSDataLoggingInfo {
        
        /// <summary>
        /// GPSTime
        /// </summary>
        public double GPSTime;
        
        /// <summary>
        /// LoggingActive
        /// </summary>
        public int LoggingActive;
        
        /// <summary>
        /// FileLength
        /// </summary>
        public int FileLength;
        
        /// <summary>
        /// CurrentFile
        /// </summary>
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=260)]
        public sbyte[] CurrentFile;
        
        /// <summary>
        /// StartLoggingGPSTime
        /// </summary>
        public uint StartLoggingGPSTime;
        
        /// <summary>
        /// LoggingTime
        /// </summary>
        public uint LoggingTime;
        
        /// <summary>
        /// LoggingTimeSV4
        /// </summary>
        public uint LoggingTimeSV4;
        
        /// <summary>
        /// LoggingTimeSV5
        /// </summary>
        public uint LoggingTimeSV5;
        
        /// <summary>
        /// LoggingTimeSV6
        /// </summary>
        public uint LoggingTimeSV6;
        
        /// <summary>
        /// TimeToGo
        /// </summary>
        public int TimeToGo;
        
        /// <summary>
        /// FreeMem
        /// </summary>
        public uint FreeMem;
        
        /// <summary>
        /// SurveyMode
        /// </summary>
        public EvreMex.PP_SurveyMode SurveyMode;
        
        /// <summary>
        /// SurveyType
        /// </summary>
        public EvreMex.PP_SurveyType SurveyType;
        
        /// <summary>
        /// Session
        /// </summary>
        public EvreMex.PP_SessionState Session;
        
        /// <summary>
        /// Dynamics
        /// </summary>
        public EvreMex.PP_DynamicState Dynamics;
    }
    
    /// <summary>
    /// GPSTiltData
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    public struct GPSTiltData {
        
        /// <summary>
        /// Status
        /// </summary>
        public EvreMex.GPSSensorStatus Status;
        
        /// <summary>
        /// Tilt
        /// </summary>
        public double Tilt;
        
        /// <summary>
        /// TiltX
        /// </summary>
        public double TiltX;
        
        /// <summary>
        /// TiltY
        /// </summary>
        public double TiltY;
    }
    
    /// <summary>
    /// FileDownload
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    public struct FileDownload {
    }
    
    /// <summary>
    /// DatumRTCMParameters
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    public struct DatumRTCMParameters {
        
        /// <summary>
        /// MessageNumber
        /// </summary>
        public int MessageNumber;
        
        /// <summary>
        /// SystemIDNumber
        /// </summary>
        public int SystemIDNumber;
        
        /// <summary>
        /// SourceNameCounter
        /// </summary>
        public int SourceNameCounter;
        
        /// <summary>
        /// SourceName
        /// </summary>
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string SourceName;
        
        /// <summary>
        /// SourceKey
        /// </summary>
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string SourceKey;
        
        /// <summary>
        /// TargetNameCounter
        /// </summary>
        public int TargetNameCounter;
        
        /// <summary>
        /// TargetName
        /// </summary>
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string TargetName;
        
        /// <summary>
        /// TargetKey
        /// </summary>
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string TargetKey;
        
        /// <summary>
        /// InvolvedTransformationMessages
        /// </summary>
        public int InvolvedTransformationMessages;
        
        /// <summary>
        /// PlateNumber
        /// </summary>
        public int PlateNumber;
        
        /// <summary>
        /// ComputationIndicator
        /// </summary>
        public int ComputationIndicator;
        
        /// <summary>
        /// HeightIndicator
        /// </summary>
        public int HeightIndicator;
        
        /// <summary>
        /// ValidAreaLatOrigin
        /// </summary>
        public double ValidAreaLatOrigin;
        
        /// <summary>
        /// ValidAreaLonOrigin
        /// </summary>
        public double ValidAreaLonOrigin;
        
        /// <summary>
        /// ValidAreaLatExtents
        /// </summary>
        public double ValidAreaLatExtents;
        
        /// <summary>
        /// ValidAreaLonExtents
        /// </summary>
        public double ValidAreaLonExtents;
        
        /// <summary>
        /// dX
        /// </summary>
        public double dX;
        
        /// <summary>
        /// dY
        /// </summary>
        public double dY;
        
        /// <summary>
        /// dZ
        /// </summary>
        public double dZ;
        
        /// <summary>
        /// rX
        /// </summary>
        public double rX;
        
        /// <summary>
        /// rY
        /// </summary>
        public double rY;
        
        /// <summary>
        /// rZ
        /// </summary>
        public double rZ;
        
        /// <summary>
        /// SF
        /// </summary>
        public double SF;
        
        /// <summary>
        /// MoloBadekasX
        /// </summary>
        public double MoloBadekasX;
        
        /// <summary>
        /// MoloBadekasY
        /// </summary>
        public double MoloBadekasY;
        
        /// <summary>
        /// MoloBadekasZ
        /// </summary>
        public double MoloBadekasZ;
        
        /// <summary>
        /// SourceSemiMajorAxis
        /// </summary>
        public double SourceSemiMajorAxis;
        
        /// <summary>
        /// SourceSemiMinorAxis
        /// </summary>
        public double SourceSemiMinorAxis;
        
        /// <summary>
        /// TargetSemiMajorAxis
        /// </summary>
        public double TargetSemiMajorAxis;
        
        /// <summary>
        /// TargetSemiMinorAxis
        /// </summary>
        public double TargetSemiMinorAxis;
        
        /// <summary>
        /// Horz7PQualityIndicator
        /// </summary>
        public int Horz7PQualityIndicator;
        
        /// <summary>
        /// Vert7PQualityIndicator
        /// </summary>
        public int Vert7PQualityIndicator;
    }
    
    /// <summary>
    /// DatumRTCMGridResiduals
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    public struct DatumRTCMGridResiduals {
        
        /// <summary>
        /// MessageNumber
        /// </summary>
        public int MessageNumber;
        
        /// <summary>
        /// SystemIDNumber
        /// </summary>
        public int SystemIDNumber;
        
        /// <summary>
        /// HorizontalShiftIndicator
        /// </summary>
        public int HorizontalShiftIndicator;
        
        /// <summary>
        /// VerticalShiftIndicator
        /// </summary>
        public int VerticalShiftIndicator;
        
        /// <summary>
        /// GridAreaLatOrigin
        /// </summary>
        public double GridAreaLatOrigin;
        
        /// <summary>
        /// GridAreaLonOrigin
        /// </summary>
        public double GridAreaLonOrigin;
        
        /// <summary>
        /// GridAreaLatSpacing
        /// </summary>
        public double GridAreaLatSpacing;
        
        /// <summary>
        /// GridAreaLonSpacing
        /// </summary>
        public double GridAreaLonSpacing;
        
        /// <summary>
        /// MeanLatOffset
        /// </summary>
        public double MeanLatOffset;
        
        /// <summary>
        /// MeanLonOffset
        /// </summary>
        public double MeanLonOffset;
        
        /// <summary>
        /// MeanHgtOffset
        /// </summary>
        public double MeanHgtOffset;
        
        /// <summary>
        /// LatOffsets
        /// </summary>
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_R8)]
        public double[] LatOffsets;
        
        /// <summary>
        /// LonOffsets
        /// </summary>
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_R8)]
        public double[] LonOffsets;
        
        /// <summary>
        /// HgtOffsets
        /// </summary>
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_R8)]
        public double[] HgtOffsets;
        
        /// <summary>
        /// HorzInterpolationMethod
        /// </summary>
        public int HorzInterpolationMethod;
        
        /// <summary>
        /// VertInterpolationMethod
        /// </summary>
        public int VertInterpolationMethod;
        
        /// <summary>
        /// HorzGridQualityIndicator
        /// </summary>
        public int HorzGridQualityIndicator;
        
        /// <summary>
        /// VertGridQualityIndicator
        /// </summary>
        public int VertGridQualityIndicator;
        
        /// <summary>
        /// ModifiedJulianDate
        /// </summary>
        public int ModifiedJulianDate;
    }
}
