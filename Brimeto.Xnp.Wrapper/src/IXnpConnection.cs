using System;
using System.Linq;
using System.Net;

using Brimeto.Core.CommonTypes;
using Brimeto.Core.Supervisor;
using Brimeto.Core.SupervisorManagement;
using Brimeto.Core.XnpProtocol;
using Brimeto.Types;
using Brimeto.Types.Devices;

using Trax = Brimeto.Xnp.XnpClient.Interop;

namespace Brimeto.Xnp.Wrapper
{
    /// <summary>
    /// Defines default values used passively by XNP connection.
    /// </summary>
    public static class XnpConnection
    {
        /// <summary>
        /// Deprecated. 
        /// Default local rcv port number for Xnp client connection using Tcp based interface.
        /// </summary>
        [Obsolete("Use values from Brimeto.Xnp.Wrapper.XnpTcpLinkInfo instead")]
        public const Int32 DefaultLocalPortNumber = 0;

        /// <summary>
        /// Deprecated.
        /// Default remote rcv port number for Xnp client connection using Tcp based interface.
        /// </summary>
        [Obsolete("Use values from Brimeto.Xnp.Wrapper.XnpTcpLinkInfo instead")]
        public const Int32 DefaultRemotePortNumber = XnpTcpLinkInfo.DefaultRemotePortNumber;

        /// <summary>
        /// Deprecated.
        /// Local IP endpoint (IP address and port number) for tcp streaming connections.
        /// </summary>
        [Obsolete("Use values from Brimeto.Xnp.Wrapper.XnpTcpLinkInfo instead")]
        public static IPEndPoint DefaultLocalIPEndpoint = new IPEndPoint(IPAddress.Loopback, XnpTcpLinkInfo.DefaultLocalPortNumber);

        /// <summary>
        /// Deprecated.
        /// Remote IP endpoint (IP address and port number) for tcp streaming connections.
        /// </summary>
        [Obsolete("Use values from Brimeto.Xnp.Wrapper.XnpTcpLinkInfo instead")]
        public static IPEndPoint DefaultRemoteIPEndpoint = new IPEndPoint(IPAddress.Loopback, XnpTcpLinkInfo.DefaultRemotePortNumber);

        /// <summary>
        /// Default session time out value in seconds
        /// </summary>
        public static UInt32 DefaultSessionTimeoutSec = 30;
    }

    /// <summary>
    /// Xnp connection information.
    /// </summary>
    public class XnpConnectionInfo
    {
        #region Constructors...

        /// <summary>
        /// Constructs a new instance of <see cref="XnpConnectionInfo"/> class.
        /// </summary>
        public XnpConnectionInfo()
        {
            // An instance built with the default constructor starts in NotDefined with an empty
            // message, so readers of Message need no null check here.
            ConnectionState = XnpConnectionState.NotDefined;
            Message = "";
        }

        /// <summary>
        /// Constructs a new instance of <see cref="XnpConnectionInfo"/> class.
        /// </summary>
        /// <param name="state">Xnp connection state</param>
        public XnpConnectionInfo(XnpConnectionState state)
        {
            // Message is not set here and stays null, unlike the parameterless constructor;
            // callers formatting Message must allow for that.
            ConnectionState = state;
        }
        
        /// <summary>
        /// Constructs a new instance of <see cref="XnpConnectionInfo"/> class.
        /// </summary>
        /// <param name="state">Xnp connection state</param>
        /// <param name="message">Text description</param>
        public XnpConnectionInfo(XnpConnectionState state, String message)
        {
            // Message is stored as given, so a null argument leaves Message null.
            ConnectionState = state;
            Message = message;
        }
        #endregion

        #region Properties...

        /// <summary>
        /// Xnp connection state information.
        /// </summary>
        public XnpConnectionState ConnectionState { get; set; }

        /// <summary>
        /// Human readable description of the Xnp connection state.
        /// </summary>
        public String Message { get; set; }

        #endregion

    }

    /// <summary>
    /// Identifies the Xnp connection type.
    /// </summary>
    public enum XnpConnectionType
    {
        /// <summary>
        /// Connection type not defined.
        /// </summary>
        NotDefined,

        /// <summary>
        /// Loopback Xnp connection type.
        /// </summary>
        Loopback,

        /// <summary>
        /// USB Xnp connection type.
        /// </summary>
        Usb,

        /// <summary>
        /// Wi-Fi Xnp connection type.
        /// </summary>
        WiFi,

        /// <summary>
        /// Cirronet Xnp Connection type
        /// </summary>
        Cirronet
    }

    /// <summary>
    /// Identifies the Xnp connection state.
    /// </summary>
    public enum XnpConnectionState
    {
        /// <summary>
        /// Connection type not defined.
        /// </summary>
        NotDefined,

        /// <summary>
        /// Xnp client disconnected from the supervisor
        /// </summary>
        Disconnected,

        /// <summary>
        /// Xnp client connected to the supervisor
        /// </summary>
        Connected,

        /// <summary>
        /// Underlying connection has terminated while the client stays connected.
        /// </summary>
        LinkDown
    }

    /// <summary>
    /// Connection event handler definition
    /// </summary>
    /// <param name="sender">Sender object.</param>
    /// <param name="info">Connection information.</param>
    public delegate void XnpConnectionEventHandler(object sender, XnpConnectionInfo info);


    /// <summary>
    /// Define a method that will process Firmware Interface callbacks from a device.
    /// </summary>
    /// <param name="deviceAddress">XNP address of the device sending the event</param>
    /// <param name="headFi">Fi header decoded from the received event</param>
    /// <param name="funcData">Function data decodd from the received event</param>
    public delegate void XnpDeviceEventHandler(uint deviceAddress, FiHeader headFi, DeviceFuncBase funcData);

}//Namespace Brimeto.Xnp.Wrapper
