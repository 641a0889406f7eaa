/*
 * Gives debug access to a client: its native link handle, timeout and ping overrides, raw send and
 * receive callbacks, a traffic trace file, and sending an event to any address.
 */
namespace Brimeto.Xnp.Wrapper
{
    using Brimeto.Core.CommonTypes;
    using Brimeto.Core.XnpProtocol;
    using Brimeto.Types.Devices;
    using Trax = Brimeto.Xnp.XnpClient.Interop;

    /// <summary>
    /// Interface with some debug-oriented features
    /// </summary>
    public interface IXnpClientDebug
    {
        uint LinkHandle { get; }

        bool UseInfiniteTimeoutOnRequest { get; set; }

        void SetRawCallbacks(Trax.XnpClientApi.XnpRawReceiveCallback rawReceiveCallback, Trax.XnpClientApi.XnpRawSendCallback rawSendCallback);

        string ClientTrafficTraceFile { get; set; }

        IRequestInfo SendDeviceEvent(IEventData eventData, int handle, uint toAddress);

        uint PingTime { get; set; }

        bool UsePingOverride { get; set; }
    }//End IXnpClientDebug
}//End Namespace Brimeto.Xnp.Wrapper
