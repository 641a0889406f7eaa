namespace Brimeto.Sally.Tilt
{
    #region Enums

    /// <summary>
    /// One-byte function codes for the tilt module.
    /// </summary>
    public enum FunctionId : byte
    {
        /// <summary>
        /// Starts the continuous mode output data
        /// </summary>
        StartDataOutput      = 0x01,
        /// <summary>
        /// Stops the continuous mode output data
        /// </summary>
        StopDataOutput       = 0x02,

        /// <summary>
        /// Stores the temperature compensation coefficients, which
        /// GetTemperatureCompensationCoefficients reads back.
        /// </summary>
        StoreTemperatureCompensationCoefficients    = 0x03,

        GetTemperatureCompensationCoefficients      = 0x04
    }

    /// <summary>
    /// Enumeration of possible status values
    /// </summary>
    public enum Status : byte
    {
        /// <summary>
        /// Tilt measurement is okay
        /// </summary>
        Ok                  = 0x00,
        /// <summary>
        /// Pendulum position is not valid
        /// </summary>
        PendulumOutOfRange  = 0x01,
        /// <summary>
        /// Regulation voltage is not within a valid range
        /// </summary>
        RegulationOutOfRange= 0x02,
        /// <summary>
        /// Measurement value count is too low
        /// </summary>
        MeasCountOutOfRange = 0x03,
        /// <summary>
        /// Deviation of TiltNorth and TiltWest too large
        /// </summary>
        DeviationToLarge    = 0x04,
        /// <summary>
        /// tilt has no measurement values no values usable for levelling (e.g. after reset).
        /// </summary>
        MeasOnDefault       = 0x05
    }

    /// <summary>
    /// DataOutput carries a tilt status during continuous output, which StartDataOutput starts.
    /// </summary>
    public enum EventId : byte
    {

        /// <summary>
        /// tilt status
        /// </summary>
        DataOutput          = 0x01,
    }

    /// <summary>
    /// Module specific flags (the upper 16 bits) are used here for tilt
    /// specific flags
    /// </summary>
    public enum TraceMaskTiltChannel : uint
    {
        /// <summary>
        /// This is for enabling general tilt error trace messages
        /// </summary>
        TiltError           = 0x00000001,
        /// <summary>
        /// This is for enabling tilt engine runtime trace messages
        /// </summary>
        TiltEngine          = 0x00000002,
    }

    #endregion
}
