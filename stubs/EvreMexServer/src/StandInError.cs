// Stand-in for the native EvreMex device server, written from the calls 016 (DriverServerBase) makes.
// A plain stand-in that lets the project's code run, not a rebuild of the device.
using System.Runtime.InteropServices;

namespace EvreMex
{
    /// <summary>
    /// Errors as the native server reports them: a COMException whose HRESULT carries the
    /// survey tools error code in its low 16 bits (CarpoException keeps those bits as ErrorCode).
    /// </summary>
    internal static class StandInError
    {
        internal const int AlreadyConnected = 0x3E9;
        internal const int NotConnected = 0x3EB;
        internal const int Cancelled = 0x3EF;
        internal const int InvalidParameter = 0x3F2;
        internal const int NotSupported = 0x3F3;
        internal const int PortBusy = 0x40B;
        internal const int NoTarget = 0x7D0;
        internal const int TargetNotFound = 0x7D2;

        // Connection point HRESULTs (olectl.h) and E_NOTIMPL.
        internal const int ConnectNoConnection = unchecked((int)0x80040200);
        internal const int ConnectCannotConnect = unchecked((int)0x80040202);
        internal const int NotImplemented = unchecked((int)0x80004001);

        internal static COMException Make(int code, string message)
        {
            return new COMException(message, unchecked((int)0x80040000 | code));
        }

        internal static COMException NotSupportedBy(string member)
        {
            return Make(NotSupported, member + " is not supported by the simulated device");
        }
    }
}
