// Stand-in for the native EvreMex device server, written from the calls 016 (DriverServerBase) makes.
// A plain stand-in that lets the project's code run, not a rebuild of the device.
using System;

namespace EvreMex
{
    /// <summary>
    /// What the simulated total station can do. The flags are true for what SimulatedTotalStation
    /// simulates (measurement, targets, laser, servo, search, multi-target search (SimulatedTotalStation.EdmAndAutoSearch.cs), tracking, tilt, service information,
    /// lights, reticle, focus) and false for what it does not (zoom, JPEG-only
    /// photo quality, video exposure, colour correction and stream mode). The S series alone has a pressure sensor, a high power laser pointer, the DR range
    /// sector, 10 Hz tracking and the horizontal angle offset (the other types set the horizontal
    /// angle), and its second face display (128 x 64), internal radio, WiFi, start-up modes,
    /// communication check and green laser (SimulatedTotalStation.SSeriesFeatures.cs), its camera (photo,
    /// video, panorama; SimulatedTotalStation.Vision.cs) and scanning (.Scanning.cs).
    /// </summary>
    internal sealed class TsCapabilities : ITsCapabilities
    {
        private readonly bool _sSeries;

        public TsCapabilities(TSType type)
        {
            _sSeries = type == TSType.TTT_S_TYPE;
        }

        public bool Atmosphere_PressureSensorSupported { get { return _sSeries; } }
        public bool DR_DRMeasurementSupported { get { return true; } }
        public bool DR_DRRangeSupported { get { return _sSeries; } }
        public bool DR_HighPowerLaserPointerSupported { get { return _sSeries; } }
        public bool DR_LaserPointerSupported { get { return true; } }
        public bool DistanceMeter_ContMeasurementSupported { get { return false; } }
        public bool DistanceMeter_FastMeasurementSupported { get { return true; } }
        public bool DistanceMeter_LongRangeEDMManualMeasurementSupported { get { return false; } }
        public bool DistanceMeter_StdDeviationPrismSupported { get { return true; } }
        public bool DistanceMeter_TRK10HzCalibratedMeasurementSupported { get { return _sSeries; } }
        public bool DistanceMeter_TRK10HzMeasurementSupported { get { return _sSeries; } }
        public bool DistanceMeter_TRK20HzCalibratedMeasurementSupported { get { return false; } }
        public bool DistanceMeter_TRK20HzMeasurementSupported { get { return false; } }
        public bool DistanceMeter_TRKMeasurementSupported { get { return true; } }
        public bool GreenPowerLaser_FocusToDistanceSupported { get { return false; } }
        public bool GreenPowerLaser_LaserSupported { get { return _sSeries; } }
        public bool HaAdjustment_SetHaOffsetSupported { get { return _sSeries; } }
        public bool HaAdjustment_SetHaSupported { get { return true; } }
        public bool Imaging_AutoZoomSupported { get { return false; } }
        public bool Imaging_DigitalZoomSupported { get { return false; } }
        public bool Imaging_OpticalZoomSupported { get { return false; } }
        public bool Imaging_SetPhotoJPEGQualitySupported { get { return false; } }
        public bool Imaging_SetPhotoQualitySupported { get { return _sSeries; } }
        public bool Imaging_SetVideoAutoExposureSupported { get { return false; } }
        public bool Imaging_SetVideoBrightnessSupported { get { return _sSeries; } }
        public bool Imaging_SetVideoColorCorrectionSupported { get { return false; } }
        public bool Imaging_SetVideoContrastSupported { get { return _sSeries; } }
        public bool Imaging_SetVideoFrameRateSupported { get { return _sSeries; } }
        public bool Imaging_SetVideoQualitySupported { get { return _sSeries; } }
        public bool Imaging_SetVideoStreamModeSupported { get { return false; } }
        public bool Imaging_SetVideoWhiteBalanceSupported { get { return _sSeries; } }
        public bool Imaging_TakePictureSupported { get { return _sSeries; } }
        public bool Imaging_VideoStreamSupported { get { return _sSeries; } }
        public bool Scanning_Supported { get { return _sSeries; } }
        public bool SecondFaceDisplay_EventsSupported { get { return false; } }
        public int SecondFaceDisplay_Height { get { return _sSeries ? 64 : 0; } }
        public bool SecondFaceDisplay_Supported { get { return _sSeries; } }
        public int SecondFaceDisplay_Width { get { return _sSeries ? 128 : 0; } }
        public bool Service_RunningTimeSupported { get { return true; } }
        public bool Service_Supported { get { return true; } }
        public bool Servo_JoystickSupported { get { return true; } }
        public bool Servo_PositionSupported { get { return true; } }
        public bool Servo_PositionWithSpeedSupported { get { return true; } }
        public double Servo_ServoSpeedMax { get { return SimulatedTotalStation.MaxServoSpeed; } }
        public bool Servo_TRKDuringPositionSupported { get { return true; } }
        public bool Settings_CheckCommunicationQualitySupported { get { return _sSeries; } }
        public bool Settings_InternalRadioSupported { get { return _sSeries; } }
        public bool Settings_ReticleIlluminationSupported { get { return true; } }
        public bool Settings_ShutdownSupported { get { return true; } }
        public bool Settings_StationBufferSupported { get { return false; } }
        public bool Settings_StatuslightSupported { get { return true; } }
        public bool Settings_TracklightSupported { get { return true; } }
        public bool Settings_WifiConfigurationSupported { get { return _sSeries; } }
        public bool StartUp_ATSSupported { get { return false; } }
        public bool StartUp_AutoSearchSupported { get { return _sSeries; } }
        public bool StartUp_MonitoringSupported { get { return _sSeries; } }
        public bool StartUp_OEMSupported { get { return false; } }
        public bool StartUp_StandardSupported { get { return _sSeries; } }
        public bool StartUp_StartupAndRestartSupported { get { return false; } }
        public bool Target_360degreeCateyeStickerSupported { get { return false; } }
        public bool Target_360degreeTargetSupported { get { return false; } }
        public bool Target_ActiveIDSupported { get { return false; } }
        public bool Target_ActiveTrack360Supported { get { return false; } }
        public bool Target_CateyeStickerSupported { get { return false; } }
        public bool Target_FoilStickerSupported { get { return false; } }
        public bool Target_SSeries360degreeTargetSupported { get { return _sSeries; } }
        public bool Target_SSeriesMT1000TargetSemiActiveModeSupported { get { return false; } }
        public bool Target_SSeriesMT1000TargetSupported { get { return false; } }
        public bool Target_SSeriesMT900TargetSupported { get { return false; } }
        public bool Target_TargetSizeSupported { get { return false; } }
        public bool Tilt_CoarseLevellingStateSupported { get { return false; } }
        public bool Tilt_NeedsCalibrationStateSupported { get { return false; } }
        public bool Tilt_StreamTiltSupported { get { return true; } }
        public bool WorkingMode_AutoSearchSupported { get { return true; } }
        public bool WorkingMode_AutolockSupported { get { return true; } }
        public bool WorkingMode_BasicSearchSupported { get { return true; } }
        public bool WorkingMode_FinelockLongRangeSupported { get { return false; } }
        public bool WorkingMode_FinelockSupported { get { return false; } }
        public bool WorkingMode_LostTargetScanTimeSupported { get { return true; } }
        public bool WorkingMode_SearchLockSupported { get { return true; } }
        public bool Zoom_FocusToDistanceSupported { get { return true; } }
    }
}
