namespace Brimeto.Sally.TrackerService
{
    #region Enums
    /// <summary>
    /// One-byte function codes for the tracker service module, running from 0x01 through 0x1E
    /// without gaps. This is a different code space from the Tracker FunctionId, where StartTracker
    /// is 0x03 rather than 0x01.
    /// </summary>
    public enum FunctionId : byte
    {
        StartTracker                    = 0x01,
        StopTracker                     = 0x02,
        TransmitFrame                   = 0x03,
        SetDigitalPotentiometer         = 0x04,
        GetDigitalPotentiometer         = 0x05,
        SetMode                         = 0x06,
        GetMode                         = 0x07,
        SetMaxResolution                = 0x08,
        StartExposureEvent              = 0x09,
        StopExposureEvent               = 0x0a,
        StartTargetEvent                = 0x0b,
        StopTargetEvent                 = 0x0c,
        StartTargetOnUartEvent          = 0x0d,
        StopTargetOnUartEvent           = 0x0e,
        StartMeasureEvent               = 0x0f,
        StopMeasureEvent                = 0x10,
        SetBoardDataEventRate           = 0x11,
        StepperMotorStart               = 0x12,
        StepperMotorStop                = 0x13,
        StartTransmitter                = 0x14,
        StopTransmitter                 = 0x15,
        StepperMotorOff                 = 0x16,
        StepperMotorSensors             = 0x17,
        TestSdram                       = 0x18,
        SetCameraMode                   = 0x19,
        SetTargetControl                = 0x1a,
        GetFlipArmDirection             = 0x1b,
        InjectFrame                     = 0x1c,
        SetFovOffset                    = 0x1d,
        SetCameraModeEx                 = 0x1e
    }

    public enum EventId : byte
    {
        /// <summary>
        /// A frame is sent as a header event followed by block events.
        /// </summary>
        EventFrameHeader                = 0x01,
        EventFrameBlocks                = 0x02,
        ExposureControl                 = 0x03,
        Measure                         = 0x04,
        Target                          = 0x05,
        /// <summary>
        /// SetBoardDataEventRate controls how often BoardDataEvent is sent.
        /// </summary>
        BoardDataEvent                  = 0x06,
        TransmitterStatus               = 0x07,
        StepperMotorDone                = 0x08,
        FrameTripletStatistics          = 0x09,
        /// <summary>
        /// Has the same name as Tracker.EventId.LaserError but a different value.
        /// </summary>
        LaserError                      = 0x0a,
        FlipArmDirectionFound           = 0x0b,
    }

    /// <summary>
    /// Values start at 1, so zero is not a mode.
    /// </summary>
    public enum TrackerMode : uint
    {
        Tracker                 = 1,
        OneShot                 = 2,
        // Older name kept by the callers; no value of this version matches it.
        LONGRANGE = 0,
    }

    /// <summary>
    /// The first three sizes halve each dimension in turn: 752x480, then 376x240, then 188x120. The
    /// trailing comments name the sensor mode each value uses.
    /// </summary>
    public enum FrameSize : uint
    {
        Fs_752X480              = 1,
        Fs_376X240              = 2,
        Fs_188X120              = 3,
        Binning2X2              = 4,     //mode 8
        Binnig4X4               = 5,     //mode 9
        /// <summary>
        /// Uses mode 8, like Binning2X2.
        /// </summary>
        Binning2X2_188X120      = 6,     //mode 8 ok,needs extra bit in tsmcService
        Reduced                 = 7,      //mode 7
        // Older names kept by the callers: Small is the smallest frame; Tail1 matches no value of this version.
        Small = Fs_188X120,
        Tail1 = 0,
    }

    /// <summary>
    /// Zero is the standard mode. Modes 2 and 3 produce test images.
    /// </summary>
    public enum TrackerOperatingMode : uint
    {
        Standard                = 0,
        Custom                  = 1,
        TestImageShade          = 2,
        TestImageFlat           = 3
    }

    /// <summary>
    /// Values start at 1, so zero is not a valid exposure control.
    /// </summary>
    public enum ExposureControl : uint
    {
        /// <summary>
        /// fixed shutter time specified by the SMD and no bias adaption
        /// </summary>
        Off                     = 1,
        /// <summary>
        /// maximum shutter time
        /// </summary>
        Max                     = 2,
        /// <summary>
        /// dynamic shutter time full automatic
        /// </summary>
        Dynamic                 = 3,
        /// <summary>
        /// manual exposure control
        /// </summary>
        Mec                     = 4,
        Active = Dynamic,
    }

    /// <summary>
    /// Request codes do not map one to one onto ResponseFrameType. For example, Components is 8
    /// here but 3 in the response.
    /// </summary>
    public enum RequestFrameType : uint
    {
        /// <summary>
        /// no frame requested
        /// </summary>
        Off                     = 0,
        /// <summary>
        /// on frame requested
        /// </summary>
        On                      = 1,
        /// <summary>
        /// difference frame requested
        /// </summary>
        Difference              = 2,
        /// <summary>
        /// both frames requested
        /// </summary>
        OffAndOn                = 3,
        /// <summary>
        /// three frames requested
        /// </summary>
        OffAndOnAndDifference   = 4,
        /// <summary>
        /// off frame requested with test pattern implemented
        /// </summary>
        OffTest                 = 5,
        /// <summary>
        /// on requested with test pattern implemented
        /// </summary>
        OffandOnTest            = 6,
        /// <summary>
        /// difference and off frame requested with test pattern implemented
        /// </summary>
        OffAndOnAndDifferenceTest = 7,
        /// <summary>
        /// transmit the stored off frame component list
        /// </summary>
        Components              = 8,
        /// <summary>
        /// transmit the stored off frame centroid list
        /// </summary>
        Centroids               = 9
    }

    /// <summary>
    /// Response values differ from the request numbering. Components is 3 and Centroids is 4.
    /// </summary>
    public enum ResponseFrameType : uint
    {
        /// <summary>
        /// no frame available
        /// </summary>
        Off                     = 0,
        /// <summary>
        /// on frame available
        /// </summary>
        On                      = 1,
        /// <summary>
        /// difference frame available
        /// </summary>
        Difference              = 2,
        /// <summary>
        /// component list available
        /// </summary>
        Components              = 3,
        /// <summary>
        /// centroid list available
        /// </summary>
        Centroids               = 4
    }

    /// <summary>
    /// Values start at 1. HorizontalVertical combines both flips rather than being a bit OR of the
    /// other two.
    /// </summary>
    public enum Mirror : uint
    {
        /// <summary>
        /// no flipping
        /// </summary>
        None                    = 1,
        /// <summary>
        /// flipping around vertical axis
        /// </summary>
        Vertical                = 2,
        /// <summary>
        /// flipping around horizontal axis
        /// </summary>
        Horizontal              = 3,
        /// <summary>
        /// flipping around both horizontal & vertical axis, same as rotating by 180 degree
        /// </summary>
        HorizontalVertical      = 4,
        Normal = None,
    }

    /// <summary>
    /// Zero is StepperCount, so a zeroed value selects a step count.
    /// </summary>
    public enum StepperMotorTarget : uint
    {
        StepperCount            = 0x00,
        Reset                   = 0x01,
        TrackerOn               = 0x02,
        TrackerOff              = 0x03
    }

    /// <summary>
    /// Values start at 1, so zero is not an injection type.
    /// </summary>
    public enum FrameInjectionType : uint
    {
        FalseTargetSupression    = 1,
        VirtualTargetOnFrame     = 2,
        VirtualTargetOffFrame    = 3,
        // Older name kept by the callers; no value of this version matches it.
        Image16bitsGray = 0,
    }

    /// <summary>
    /// Values start at 1.
    /// </summary>
    public enum ThresholdType : uint
    {
        Fixed       = 1,
        AboveMax    = 2,
        MaxGv       = 3,
        FixedThresholdStandardMode  = 4,
        // Older name kept by the callers; no value of this version matches it.
        Low = 0,
    }

    /// <summary>
    /// Values start at 1. The Sad variants are not in numeric order: Sad4 is 3, Sad8 is 4 and Sad6
    /// is 5.
    /// </summary>
    public enum Method : uint	//# central of gravity calculation method
    {
        CalcOff      = 1,
        CalcDiff     = 2,
        CalcSad4     = 3,
        CalcSad8     = 4,
        CalcSad6     = 5,
        CalcTrck     = 6,
        // Older name kept by the callers; no value of this version matches it.
        Center = 0,
    }

    /// <summary>
    /// Values start at 1.
    /// </summary>
    public enum RankOrder : uint
    {
        CloseToTheCenter    = 1,
        OrderedByQuantity   = 2,
        OrderedByLuminance  = 3,
        // Older names kept by the callers: ByMaxValue orders by luminance; Shutter1st matches no value of this version.
        ByMaxValue = OrderedByLuminance,
        Shutter1st = 0,
    }

    /// <summary>
    /// Zero selects Rdac.
    /// </summary>
    public enum DigitalPotentiometerProperty : uint
    {
        Rdac            = 0,
        Eeprom          = 1,
        Tolint          = 2,
        Toldec          = 3
    }

    /// <summary>
    /// Zero selects the power potentiometer.
    /// </summary>
    public enum DigitalPotentiometer : uint
    {
        Power           = 0,
        Safety          = 1
    }
    #endregion
}
