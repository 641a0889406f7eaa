/*
 * Defines, as an enum, numeric error codes that mirror Carpo constants, grouped into hexadecimal
 * ranges. Alias names follow that reuse codes from those ranges, so one numeric code can map back
 * to several names.
 */
using Brimeto.Brasatec.Driver.ServerBase.Server.TotalStation;
using Brimeto.Vce.Geometry;

namespace Brimeto.Brasatec.Driver.ServerBase.Server
{
  #region Carpo error codes

  /// <summary>
  /// TSTools sub-set of the Carpo constants. Only required constants are included.
  /// </summary>
  internal enum CarpoErrorCodes
  {
    /// <summary>
    /// The first block starts at 0x3E8 (1000) and runs without gaps to 0x419 (1049), fifty codes in
    /// all. The values mirror Carpo constants, so an added code must take the matching number
    /// rather than simply the next free one.
    /// </summary>
    SurveyTools_E_InUse                     = 0x3E8,
    SurveyTools_E_AlreadyConnected          = 0x3E9,
    SurveyTools_E_NoLicense                 = 0x3EA,
    SurveyTools_E_NotConnected              = 0x3EB,
    SurveyTools_E_UndefinedDeviceNumber     = 0x3EC,
    SurveyTools_E_UnableToLoadDriver        = 0x3ED,
    SurveyTools_E_UnsupportedDevice         = 0x3EE,
    SurveyTools_E_Cancelled                 = 0x3EF,
    SurveyTools_E_Busy                      = 0x3F0,
    SurveyTools_E_Timeout                   = 0x3F1,
    SurveyTools_E_InvalidParameter          = 0x3F2,
    SurveyTools_E_NotSupported              = 0x3F3,
    SurveyTools_E_PIN_Locked                = 0x3F4,
    SurveyTools_E_PUK_Locked                = 0x3F5,
    SurveyTools_E_UnlockError               = 0x3F6,
    SurveyTools_E_WrongSettings             = 0x3F7,
    SurveyTools_E_SNP_FailedCreateSNP       = 0x3F8,
    SurveyTools_E_SNP_FailedRegisterSNP     = 0x3F9,
    SurveyTools_E_SNP_NoNode                = 0x3FA,
    SurveyTools_E_SNP_FailedAvailNode       = 0x3FB,
    SurveyTools_E_SNP_FailedOpenNode        = 0x3FC,
    SurveyTools_E_SNP_FailedCreateLL        = 0x3FD,
    SurveyTools_E_SNP_FailedActiveNet       = 0x3FE,
    SurveyTools_E_SNP_FailedRegFI           = 0x3FF,
    SurveyTools_E_SNP_AlreadyReg            = 0x400,
    SurveyTools_E_SNP_WrongSNReg            = 0x401,
    SurveyTools_E_SNP_TimeoutReg            = 0x402,
    SurveyTools_E_SNP_OpenTunnelFailed      = 0x403,
    SurveyTools_E_WrongFWDetected           = 0x404,
    SurveyTools_E_GetlockError              = 0x405,
    SurveyTools_E_NoPower                   = 0x406,
    SurveyTools_E_SetTargetTolWnd           = 0x407,
    SurveyTools_E_SetInstrumentMode         = 0x408,
    SurveyTools_E_InstrumentError           = 0x409,
    SurveyTools_E_PortUnavailable           = 0x40A,
    SurveyTools_E_PortBusy                  = 0x40B,
    SurveyTools_E_Error                     = 0x40C,
    SurveyTools_E_NotConnectedTemporary     = 0x40D,
    SurveyTools_E_FailedStartClient         = 0x40E,
    SurveyTools_E_FailedStartServer         = 0x40F,
    SurveyTools_E_FailedUDPListener         = 0x410,
    SurveyTools_E_NotSupportedMode          = 0x411,
    SurveyTools_E_CalibrationWrongVA        = 0x412,
    SurveyTools_E_CalibrationBigResult      = 0x413,
    SurveyTools_E_CalibrationWrongSD        = 0x414,
    SurveyTools_E_CalibrationTiltError      = 0x415,
    SurveyTools_E_CalibrationServoError     = 0x416,
    SurveyTools_E_CalibrationTooMuchTilted  = 0x417,
    SurveyTools_E_CalibrationDisturbingEnv  = 0x418,
    SurveyTools_E_CalibrationTargetToSmall  = 0x419,

    /// <summary>
    /// The second block starts at 0x7D0 (2000); 0x7D0 to 0x7D5 are six consecutive codes.
    /// </summary>
    SurveyTools_E_NoTarget                  = 0x7D0,
    SurveyTools_E_TargetLost                = 0x7D1,
    SurveyTools_E_TargetNotFound            = 0x7D2,
    SurveyTools_E_TargetOutOfTolerance      = 0x7D3,
    SurveyTools_E_WrongTargetID             = 0x7D4,
    SurveyTools_E_FailedStdDeviation        = 0x7D5,

    /// <summary>
    /// The third block starts at 0xBB8 (3000) and runs to 0xBC8 (3016), seventeen codes.
    /// </summary>
    SurveyTools_E_Gprs_PPP_Error            = 0xBB8,
    SurveyTools_E_Gprs_No_Response          = 0xBB9,
    SurveyTools_E_NoInternetConnection      = 0xBBA,
    SurveyTools_E_SetupNTRIP                = 0xBBB,
    SurveyTools_E_StartNTRIP                = 0xBBC,
    SurveyTools_E_WrongPPPState             = 0xBBD,
    SurveyTools_E_GetSourceTableCount       = 0xBBE,
    SurveyTools_E_GetSourceTable            = 0xBBF,
    SurveyTools_E_StopNtrip                 = 0xBC0,
    SurveyTools_E_ShutdownPPP               = 0xBC1,
    SurveyTools_E_SensorUninitialized       = 0xBC2,
    SurveyTools_E_SensorTiltOutofrange      = 0xBC3,
    SurveyTools_E_SimCardError              = 0xBC4,
    SurveyTools_E_NtripLoginFailed          = 0xBC5,
    SurveyTools_E_MountpointWrong           = 0xBC6,
    SurveyTools_E_ModemPUKNeeded            = 0xBC7,
    SurveyTools_E_OutsideGeoFence           = 0xBC8,

    /// <summary>
    /// Names the calibrations use for the codes above.
    /// </summary>
    SurveyTools_E_VAngle_Limit_Screen_1               = SurveyTools_E_CalibrationWrongVA,
    /// <summary>
    /// Aliases carry no value of their own. This one equals SurveyTools_E_CalibrationWrongSD
    /// (0x414), while screen 1 above equals SurveyTools_E_CalibrationWrongVA (0x412).
    /// </summary>
    SurveyTools_E_VAngle_Limit_Screen_2               = SurveyTools_E_CalibrationWrongSD,
    SurveyTools_E_WrongResValue                       = SurveyTools_E_CalibrationBigResult,
    SurveyTools_E_Target_Too_Small                    = SurveyTools_E_CalibrationTargetToSmall,
    SurveyTools_E_Target_Environment_Disturbed        = SurveyTools_E_CalibrationDisturbingEnv,
    /// <summary>
    /// FailedCalib and CALIBRATION_FAILED both resolve to SurveyTools_E_Error, 0x40C. A switch
    /// therefore cannot hold separate case labels for them, and Enum.ToString on that value may
    /// return any of the three names.
    /// </summary>
    SurveyTools_E_FailedCalib                         = SurveyTools_E_Error,
    SurveyTools_E_Tilt_Error                          = SurveyTools_E_CalibrationTiltError,
    SurveyTools_E_Servo_Error                         = SurveyTools_E_CalibrationServoError,
    /// <summary>
    /// This alias maps to 0x7D5 in the second block, so aliases are not confined to the calibration
    /// range 0x412 to 0x419.
    /// </summary>
    SurveyTools_E_InternalCalibrAccuracy_out_of_range = SurveyTools_E_FailedStdDeviation,
    SurveyTools_E_NO_TARGET_PRESENT                   = SurveyTools_E_NoTarget,
    SurveyTools_E_TARGET_LOST                         = SurveyTools_E_TargetLost,
    /// <summary>
    /// From here the CALIBRATION_ names repeat values already aliased above. For example,
    /// CALIBRATION_INVALID_VERT_ANGLE, SurveyTools_E_VAngle_Limit_Screen_1 and
    /// SurveyTools_E_CalibrationWrongVA are all 0x412.
    /// </summary>
    CALIBRATION_INVALID_VERT_ANGLE                    = SurveyTools_E_CalibrationWrongVA,
    CALIBRATION_INVALID_SLOPE_DIST                    = SurveyTools_E_CalibrationWrongSD,
    /// <summary>
    /// CALIBRATION_FAILED_TGT_NOT_FOUND equals 0x7D2, a target code from the second block.
    /// </summary>
    CALIBRATION_FAILED_TGT_NOT_FOUND                  = SurveyTools_E_TargetNotFound,
    CALIBRATION_FAILED_TGT_IS_LOST                    = SurveyTools_E_TargetLost,
    CALIBRATION_RESULT_PRV                            = SurveyTools_E_CalibrationBigResult,
    /// <summary>
    /// CALIBRATION_INVALID_RESULT maps to the disturbing-environment code 0x418, and
    /// CALIBRATION_INVALID_COND on the next line maps to 0x419. When translating these, match by
    /// value, not by name.
    /// </summary>
    CALIBRATION_INVALID_RESULT                        = SurveyTools_E_CalibrationDisturbingEnv,
    CALIBRATION_INVALID_COND                          = SurveyTools_E_CalibrationTargetToSmall,
    CALIBRATION_FAILED                                = SurveyTools_E_Error,
    CALIBRATION_TILT_ERROR                            = SurveyTools_E_CalibrationTiltError,
    CALIBRATION_SERVO_ERROR                           = SurveyTools_E_CalibrationServoError,
  }

  #endregion
}
