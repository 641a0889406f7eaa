/*
 * Uint PCS trace codes that count up from 8192 to DevicePowerState at 8200.
 */
namespace Brimeto.Sally.Pcs
{
    public enum TraceCodePcs : uint
    {
        Pcs = 8192,
        Control,
        Warning,
        Error,
        Test,
        Accelerometer,
        FloatArray,
        Startup,
        DevicePowerState
    }
}
