using System;
using Brimeto.Types.Devices;
using Brimeto.Core.CommonTypes;
using Brimeto.Core.XnpProtocol;
using Brimeto.Core.SupervisorManagement;
using Brimeto.Core.Supervisor;

namespace Brimeto.Xnp.Wrapper
{
    /// <summary>
    /// Define a method that will process Firmware Interface callbacks from a device.
    /// </summary>
    /// <param name="sender">Object initiating the callback.</param>
    /// <param name="headFi">Fi header decoded from the received event</param>
    /// <param name="eventData">Function data decoded from the received event</param>
    public delegate void XnpFiEventHandler(object sender, FiHeader headFi, IEventData eventData);

    /// <summary>
    /// Raised when a client registers to the supervisor.
    /// </summary>
    public delegate void XnpNetworkEventHandler(object sender, Network_Event networkEvent);

    public delegate void XnpServerEventHandler(object sender, Server_Event serverEvent);

    public delegate void XnpStateChangeEventHandler(object sender, StateChange_Event stateChangeEvent);

    public delegate void XnpSessionEventHandler(object sender, Session_Event sessionEvent);

    /// <summary>
    /// Raised when a registered device changes state.
    /// </summary>
    public delegate void XnpDeviceStateChangeEventHandler(object sender, DeviceStateChange_Event deviceStateChangeEvent);

    /// <summary>
    /// Access level callback.
    /// </summary>
    /// <param name="accessLevel">Access level to be converted to a code.</param>
    /// <param name="seed">Used with the Keys command to unlock XNP server. See the XNP interface specification.</param>
    /// <returns>Access code computed based on the algorithm defined in Xan and passed as input parameter to the client.</returns>
    public delegate uint AccessLevelCallback(InstrumentAccessLevel accessLevel, uint seed);

    /// <summary>
    /// Define a method to return either the PIN or PUK neccesary to unlock a SIM card 
    /// </summary>
    /// <param name="pinPukStatus">Status of the SIM card</param>
    /// <param name="triesRemaining">Number of PIN or PUK remaining</param>
    /// <returns> PIN or Puk to use.  Return validation triggers the desired action.</returns>
    public delegate String PinPukCallback(PinPukStatus pinPukStatus, byte triesRemaining); 

}//End Namespace
