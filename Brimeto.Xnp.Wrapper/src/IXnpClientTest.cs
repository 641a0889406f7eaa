/*
 * Exposes single connection steps for tests: bringing a link up or down, setting up the XNP
 * connection to a device address, registering with the supervisor with or without flags, and a
 * full test connect using access-level and PIN/PUK callbacks.
 */
using System;

namespace Brimeto.Xnp.Wrapper
{
    public interface IXnpClientTest
    {
        void ConnectLink(Wrapper.XnpLinkInfo connectionInfo);

        void DisconnectLink();

        void SetupXnpConnection(uint deviceAddress);

        Wrapper.IRequestInfo RegisterClientToSupervisor(out Core.Supervisor.RegisterClientToSupervisor2_Response response);

        Wrapper.IRequestInfo RegisterClientToSupervisor(UInt32 flags, out Core.Supervisor.RegisterClientToSupervisor2_Response response);

        Wrapper.IRequestInfo ConnectTestConnection(Wrapper.XnpLinkInfo linkInfo, Core.CommonTypes.InstrumentAccessLevel accessLevel,
                                                                            Wrapper.AccessLevelCallback accessLevelCallback, Wrapper.PinPukCallback pinPukCallback);
    }
}
