namespace Brimeto.Sally.ServoTest
{
    #region Enums

    /// <summary>
    /// One-byte function codes for the servo test module, running from 0x01 through 0x0F without
    /// gaps.
    /// </summary>
    public enum FunctionId : byte
    {
        /// <summary>
        /// Is used when the feedback functionality should be tested
        /// </summary>
        EnableFrictionMode      = 0x01,
        /// <summary>
        /// Rotate motor relative by a given distance and speed
        /// </summary>
        RotateMotor             = 0x02,
        /// <summary>
        /// Outputs the adc value directly to the selected dac channel
        /// </summary>
        MtrDacOut               = 0x03,
        /// <summary>
        /// Set the command voltage of the motor
        /// </summary>
        CommandVoltage          = 0x04,
        /// <summary>
        /// Open or close the horizontal or vertical servo loop
        /// </summary>
        ServoOn                 = 0x05,
        /// <summary>
        /// Frequency Analysis
        /// </summary>
        FrequencyAnalysis       = 0x06,
        /// <summary>
        /// Activate the runtime bit stabilization feature
        /// </summary>
        ApplyRbs                = 0x07,
        /// <summary>
        /// Implements the search procedure for the laser in the
        /// tracker standard application field.
        /// </summary>
        SearchAllTarget         = 0x08,
        /// <summary>
        /// Returns accelerometer and motor encoder values
        /// </summary>
        GetAngleOutput          = 0x09,

        /// <summary>
        /// Carries a TrackerUartCmd value as its command.
        /// </summary>
        SendTrackerUartCmd      = 0x0A,

        /// <summary>
        /// Oscillation detection is started and stopped by separate codes. Results arrive as the
        /// OscilationDetect event.
        /// </summary>
        StartOscilationDetect   = 0x0B,

        StopOscilationDetect    = 0x0C,

        /// <summary>
        /// Feeds simulated input into oscillation detection.
        /// </summary>
        SimOscilationDetectIndata = 0x0D,
		
		/// <summary>
		/// Injects a bad tracker signal for test purposes.
		/// </summary>
		SimulateBadTrkSignal    = 0x0E,

		/// <summary>
		/// Relates to TrackerUartCmd.SearchWithDisplacement.
		/// </summary>
		UseSearchFrameDisplacement = 0x0F
    }

    /// <summary>
    /// Frequency analysis targets. Values start at 1, and the two accelerometer modes follow the
    /// two axis modes.
    /// </summary>
    public enum FreqAnalMode : uint
    {
        HorOpen                 = 0x00000001,
        VertOpen                = 0x00000002,
        Acc1Open                = 0x00000003,
        Acc2Open                = 0x00000004
    }

    /// <summary>
    /// Rbs can only be applied to the horizontal or vertical axis. These share their values with
    /// the matching FreqAnalMode entries.
    /// </summary>
    public enum ApplyRbsMode : uint
    {
        HorOpen                 = 0x00000001,
        VertOpen                = 0x00000002
    }

    /// <summary>
    /// A 16-bit command word sent over the tracker UART through SendTrackerUartCmd.
    /// </summary>
    public enum TrackerUartCmd : ushort
    {
        Test                    = 0x0001,
        Search                  = 0x0002,
        Follow                  = 0x0003,
        SearchWithDisplacement  = 0x0004,
        StopSearch              = 0x0005
    }

    /// <summary>
    /// Results of FrequencyAnalysis and of oscillation detection arrive as these events.
    /// </summary>
    public enum EventId : byte
    {
        /// <summary>
        /// Output of the frequency analysis
        /// </summary>
        FrequencyAnalysisResult = 0x01,
        /// <summary>
        /// Oscilation event output
        /// </summary>
        OscilationDetect = 0x02
    }

    /// <summary>
    /// Trace codes occupy the 0x2200 block. There is a gap from 0x2207 to 0x2256, and later codes
    /// run without gaps from 0x2257 to 0x2263.
    /// </summary>
    public enum TraceCodeServo : uint
    {
        /// <summary>
        /// Core servo codes run from 0x2200 to 0x2206.
        /// </summary>
        Servo                   = 0x00002200,
        FrequenceAnalysis       = 0x00002201,
        Position                = 0x00002202,
        Scanning                = 0x00002203,
        ScanError               = 0x00002204,
        FilterControl           = 0x00002205,
        Accelerometer           = 0x00002206,

        /// <summary>
        /// Calibration and motor ADC codes begin at 0x2257.
        /// </summary>
        AccCalibration          = 0x00002257,
        MotorGainCalibration    = 0x00002258,
        HorMotorAdc             = 0x00002259,
        VertMotorAdc            = 0x0000225a,

        /// <summary>
        /// Tracker and search codes.
        /// </summary>
        TrackerData             = 0x0000225b,
        TrackerMeasureData      = 0x0000225c,
        Search                  = 0x0000225d,
        SearchTarget            = 0x0000225e,
        TargetEstAndVal         = 0x0000225f,
        TrackerTxData           = 0x00002260,
        TrackerRxData           = 0x00002261,

        /// <summary>
        /// FFT codes pair with TraceMaskServoChannel.FftResult.
        /// </summary>
        FftFilter               = 0x00002262,
        Fft                     = 0x00002263
    }

    /// <summary>
    /// Module specific flags (the upper 16 bits) are used here for channel specific
    /// flags
    /// </summary>
    public enum TraceMaskServoChannel : uint
    {
        /// <summary>
        /// Single-bit flags, so several can be ORed together. For example, Servo | Scanning = 0x5.
        /// </summary>
        Servo                   = 0x00000001,
        FrequenceAnalysis       = 0x00000002,
        Scanning                = 0x00000004,
        FilterControlValues     = 0x00000008,
        AccelerometerValues     = 0x00000010,
        AccelrometerInfo        = 0x00000020,
        HorMotorAdc             = 0x00000040,
        VertMotorAdc            = 0x00000080,
        TrackerData             = 0x00000100,
        TrackerMeasureData      = 0x00000200,
        Search                  = 0x00000400,
        SearchTarget            = 0x00000800,
        HorTargetEstAndVal      = 0x00001000,
        VertTargetEstAndVal     = 0x00002000,
        TrackerTxData           = 0x00004000,
        TrackerRxData           = 0x00008000,
        /// <summary>
        /// The upper-16-bit flags start here. OscilationDetect is 1 &lt;&lt; 16.
        /// </summary>
        OscilationDetect        = 0x00010000,
        FftResult               = 0x00020000
    }
    #endregion
}
