/*
 * Identifiers for a test interface: byte-wide function and event codes, plus 32-bit enums that
 * select an axis, a potentiometer channel and a sensor.
 */
namespace Brimeto.Sally.TsmcTest
{
    #region Enums

    /// <summary>
    /// Codes run without gaps from 0x01 to 0x11, so the next unused code is 0x12.
    /// </summary>
    public enum FunctionId : byte
    {
        Set5VPowerSupply            = 0x01,
        Set1V8PowerSupply           = 0x02,
        SetDigitalPotentiometer     = 0x03,
        StartAngleMeasurement       = 0x04,
        StopAngleMeasurement        = 0x05,
        ResetAngleMeasurement       = 0x06,
        EnableCompensations         = 0x07,
        SetAmplitudeCompensator     = 0x08,
        SetSensorCompensator        = 0x09,
        SetPeriodCompensator        = 0x0A,
        ServoStart                  = 0x0B,
        ServoStop                   = 0x0C,
        ServoPosition               = 0x0D,
        ServoSpeed                  = 0x0E,
        LaserOn                     = 0x0F,
        LaserOff                    = 0x10,
        MeasureDistance             = 0x11
    }

    /// <summary>
    /// Horizontal is 1 and vertical is 2; no axis uses zero.
    /// </summary>
    public enum Axis : uint
    {
        Horizontal                  = 0x00000001,
        Vertical                    = 0x00000002
    }

    /// <summary>
    /// Eight channels numbered 1 to 8; none uses zero.
    /// </summary>
    public enum DigitalPotentiometerChannel : uint
    {
        Fine1AOffset        = 0x1,
        Fine1BOffset        = 0x2,
        Fine1AGain          = 0x3,
        Fine1BGain          = 0x4,
        Fine2AOffset        = 0x5,
        Fine2BOffset        = 0x6,
        Fine2AGain          = 0x7,
        Fine2BGain          = 0x8
    }

    public enum Sensor : uint
    {
        /// <summary>
        /// Written with nine hex digits, but the extra leading zero does not change the value, so
        /// the sensors are still 1 and 2.
        /// </summary>
        Sensor1             = 0x000000001,
        Sensor2             = 0x000000002
    }

    public enum EventId : byte
    {
        AngleMeasurement    = 0x01
    }

    #endregion
}
