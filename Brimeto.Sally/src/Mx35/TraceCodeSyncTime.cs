/*
 * Uint sync-time trace codes that count up from 1536, with PcsFpga last at 1545.
 */
namespace Brimeto.Sally.Mx35
{
    public enum TraceCodeSyncTime : uint
    {
        InvalidMode = 1536,
        Init,
        Mode,
        UnexpectCaptureTrig,
        FromSyncClockStatus,
        RtcCom,
        Verify,
        PllLockLost,
        Timeout,
        PcsFpga
    }
}
