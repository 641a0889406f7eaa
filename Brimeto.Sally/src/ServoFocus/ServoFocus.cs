namespace Brimeto.Sally.ServoFocus
{
    #region Enums

    /// <summary>
    /// One-byte function codes for the servo focus module, valid from 0x01 through 0x0C. Each value
    /// is sent as the function identifier in a command.
    /// </summary>
    public enum FunctionId : byte
    {
        /// <summary>
        /// This functions approaches the focusing element until the entirly
        /// focused state is reached by the integrated camera.
        /// </summary>
        FocusAbs                            = 0x01,
        /// <summary>
        /// This function moves the stepper in the specified number of steps
        /// </summary>
        StepperMove                         = 0x02,
        /// <summary>
        /// This function moves the camera lens to the desired destination
        /// </summary>
        StepperMoveToPos                    = 0x03,
        /// <summary>
        /// This function returns the current focused distance of the camera.
        /// </summary>
        GetFocusDistance                    = 0x04,
        /// <summary>
        /// This function sets the actual focus mode
        /// </summary>
        SetFocusMode                        = 0x05,
        /// <summary>
        /// This function returns the current motor position
        /// </summary>
        GetMotorPosition                    = 0x06,
        /// <summary>
        /// This function returns the current motor position limits
        /// </summary>
        GetMotorPositionLimits              = 0x07,
        /// <summary>
        /// This function resets the whole servofocus module and all attached hardware
        /// modules which are in the responsibility of the servofocus cpu.
        /// </summary>
        Reset                               = 0x08,
        /// <summary>
        /// This function returns the motor offset if the calibration is valid
        /// </summary>
        GetMotorOffset                      = 0x09,
        /// <summary>
        /// This function stores the user auto focus calibration cruve to the servo cpu
        /// </summary>
        SetUserAutoFocusCalibration         = 0x0A,
        /// <summary>
        /// This function returns the current user auto focus calibration cruve to the servo cpu
        /// </summary>
        GetUserAutoFocusCalibration         = 0x0B,
        /// <summary>
        /// This function calculates a new auto focus calibration curve
        /// </summary>
        CalculateUserAutoFocusCalibration   = 0x0C

    }
    /// <summary>
    /// Modes start at 1, so zero is not a valid focus mode.
    /// </summary>
    public enum FocusMode : uint
    {
        /// <summary>
        /// manual focus can be controlled with DPM
        /// </summary>
        Manual                  = 0x00000001,
        /// <summary>
        /// auto focus are controlled by sally
        /// </summary>
        Auto                    = 0x00000002,
    }

    /// <summary>
    /// Step direction for stepper moves. Zero is not a defined direction.
    /// </summary>
    public enum Direction : uint
    {
        Forward                 = 0x00000001,
        Backward                = 0x00000002,
    }

    /// <summary>
    /// Event codes are reported by the module and sit in a separate code space from FunctionId, so
    /// the same byte value can mean different things in each.
    /// </summary>
    public enum EventId : byte
    {
        /// <summary>
        /// Reported when a FocusAbs request finishes.
        /// </summary>
        FocusAbsComplete        = 0x01,

        /// <summary>
        /// Two completion events exist for stepper moves with adjacent codes, 0x02 and 0x03. Each
        /// code must match the one the firmware sends.
        /// </summary>
        StepperMoveComplete     = 0x02,
        StepperMoveComplete2     = 0x03,
    }
    #endregion
}
