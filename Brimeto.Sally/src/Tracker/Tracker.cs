namespace Brimeto.Sally.Tracker
{
    #region Enums

    /// <summary>
    /// One-byte function codes for the tracker module, running from 0x01 through 0x08.
    /// </summary>
    public enum FunctionId : byte
    {
        /// <summary>
        /// This function was called by the PCS to start the center of gravity calculation
        /// of the observed target within the interest window.
        /// </summary>
        StartMeasure	        = 0x01,
        /// <summary>
        /// This function sets whether you are using a calibrated tracker target or a  prism.
        /// </summary>
        SetTargetMode	        = 0x02,
        
        /// <summary>
        /// Start and stop for the tracker and for measurement use separate codes.
        /// </summary>
        StartTracker            = 0x03,
        StopTracker             = 0x04,
        StopMeasure             = 0x05,
        /// <summary>
        /// SetCenterOfGravityMethod takes a CogMethod value, and SetShutterStrategy takes a
        /// ShutterStrategy value.
        /// </summary>
        SetFalseTargetRejection = 0x06,
        SetCenterOfGravityMethod= 0x07,
        SetShutterStrategy      = 0x08
    }

    /// <summary>
    /// Values start at 1, so zero is not a valid strategy.
    /// </summary>
    public enum ShutterStrategy : byte
    {
        DynMinMaxLumiDiff     = 0x01,
        DynMinLumiValue       = 0x02,
        StatFixed             = 0x03
    };

    public enum EventId : byte
    {
        /// <summary>
        /// This event is used to announce the success of a laser error in TTS case.
        /// </summary>
        LaserError                  = 0x01,
    }

    /// <summary>
    /// Each method has a Dbg variant numbered right after the plain one.
    /// </summary>
    public enum CogMethod : uint
    {
        Plain           = 0x00000001,
        PlainDbg        = 0x00000002,
        Weighted        = 0x00000003,
        WeightedDbg     = 0x00000004
    };

    /// <summary>
    /// Only Normal, with value zero, is defined.
    /// </summary>
    public enum TMode : uint
    {
        Normal                              = 0x00000000
    };

    /// <summary>
    /// frame type for target mode used by trackerservice
    /// </summary>
    public enum TargetMode : byte
    {
        Dr          = 0x00,
        Prisma      = 0x01
    }

    /// <summary>
    /// Single-bit trace flags that can be ORed together. For example, Tracker | RxTx = 0x9.
    /// </summary>
    public enum TrackerTraceBits : uint	//# type ptTraceMask_t
    {
        Tracker                 = (1 << 0),
        TargetProcessor         = (1 << 1),
        FrameProcessor          = (1 << 2),
        RxTx                    = (1 << 3),
        ReflexDetector          = (1 << 4)
    }

    #endregion
}
