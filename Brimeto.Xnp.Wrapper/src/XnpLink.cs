using System;
using System.Globalization;
using System.Linq;
using System.Net;
using Trax = Brimeto.Xnp.XnpClient.Interop;

namespace Brimeto.Xnp.Wrapper
{
    /// <summary>
    /// A base XNP connection information class
    /// May represent any link, i.e. network, serial port, USB, etc. 
    /// Must be implemented by any other XNP link infomation class.
    /// </summary>
    public abstract class XnpLinkInfo
    {
        /// <summary>
        /// Initializes a new instance of the XNPLinkInfo class.
        /// </summary>
        private XnpLinkInfo() {}

        /// <summary>
        /// Initializes a new instance of the XNPLinkInfo class.
        /// </summary>
        protected XnpLinkInfo(string linkType)
        {
            this.LinkType = linkType;
        }
        
        /// <summary>
        /// Link Type
        /// </summary>
        public string LinkType
        {
            // Only derived classes set the type through the protected constructor; the private
            // parameterless constructor stops any subclass from skipping it.
            get;
            private set;
        }
        
        /// <summary>
        /// A string providing a human readable description of the XNP link
        /// </summary>
        public abstract string Description
        {
            // Used for display only; no connect call reads it.
            get;
        }

        /// <summary>
        /// The name said the timeout in milliseconds to be used when waiting for a connection attempt
        /// </summary>
        public abstract uint ConnectionTimeoutMs
        {
            // Each link reports its own wait: 10 000 ms for TCP and 30 000 ms for Cirronet.
            get;
        }

        /// <summary>
        /// The Link timeout adjustment in seconds needed to allow for the time between link creation
        /// and the client connection. For TCP link, the value is zero while for Cirronet Link the 
        /// value is 5 seconds. 
        /// </summary>
        public ushort TimeoutOffset { get; protected set; }

        /// <summary>
        /// Creates a new TCP link and connect a XNP client to a remote server over the created TCP link.
        /// </summary>
        /// <param name="connectTimeout">Connect timeout in milliseconds while connecting to XNPC over EXEC API.</param>
        /// <param name="eventCallback">Call back to process server to client XNPC event messages.</param>
        /// <param name="connectCallback">Call back to process link connection status.</param>
        /// <param name="linkHandle">Handle of the requested link.</param>
        /// <param name="clientAddress">The XNP address of this client.</param>
        /// <param name="pingTimeout">TCP/IP socket Ping timeout</param>
        /// <returns>Status code of operation. It will return 0 for success, and the error code in case of error.</returns>
        public abstract int ConnectLink(uint connectTimeout, Trax.XnpClientApi.XnpEventCallback eventCallback, Trax.XnpClientApi.XnpConnectCallback connectCallback, ref uint linkHandle, ref uint clientAddress, uint pingTimeout);

        /// <summary>
        /// Creates a new TCP link and permits a connection to be made by a XNP client.
        /// The function XnpClientAPI.XnpSubscribeEvents() must be called after the connection has been complete to subscribe to command notification messages.
        /// </summary>
        /// <param name="eventCallback">Call back to process server to client XNPC event messages.</param>
        /// <param name="connectCallback">Call back to process link connection status.</param>
        /// <param name="linkHandle">Handle of the requested link.</param>
        /// <param name="pingTimeout">TCP/IP socket Ping timeout</param>
        /// <returns>Status code of operation. It will return 0 for success, and the error code in case of error.</returns>
        public abstract int CreateLink(Trax.XnpClientApi.XnpEventCallback eventCallback, Trax.XnpClientApi.XnpConnectCallback connectCallback, ref uint linkHandle, uint pingTimeout);

        /// <summary>
        /// Call to switch an existing link to a specified type of connection
        /// This allows for communication with XNPC to be established over a different type of connection
        /// </summary>
        /// <param name="linkHandle">Handle of the requested link.</param>
        /// <param name="connectTimeout">Connect timeout in milliseconds while connecting to XNPC over EXEC API.</param>
        /// <param name="pingTimeout">TCP/IP socket Ping timeout</param>
        /// <returns>Status code of operation. It will return 0 for success, and the error code in case of error.</returns>
        public abstract int SwitchTo(uint linkHandle, uint connectTimeout, uint pingTimeout);
    }

    /// <summary>
    /// A class to handle Tcp/Ip XNP connection information
    /// </summary>
    public class XnpTcpLinkInfo : XnpLinkInfo
    {
        /// <summary>
        /// Local IP endpoint (IP address and port number) for tcp streaming connections.
        /// </summary>
        public static IPEndPoint DefaultLocalIPEndpoint = new IPEndPoint(IPAddress.Loopback, DefaultLocalPortNumber);

        /// <summary>
        /// Default local rcv port number for Xnp client connection using Tcp based interface.
        /// </summary>
        public const int DefaultLocalPortNumber = 0;

        /// <summary>
        /// Remote IP endpoint (IP address and port number) for tcp streaming connections.
        /// </summary>
        public static IPEndPoint DefaultRemoteIPEndpoint = new IPEndPoint(IPAddress.Loopback, DefaultRemotePortNumber);

        /// <summary>
        /// Default remote rcv port number for Xnp client connection using Tcp based interface.
        /// </summary>
        public const int DefaultRemotePortNumber = 5555;
        
        /// <summary>
        /// Initializes a new instance of the TcpLinkInfo class.
        /// </summary>
        /// <param name="localEndpoint">Local IpEndpoint containing IP address and port numeber.</param>
        /// <param name="remoteEndpoint">Remote IpEndpoint containing IP address and port numeber.</param>
        public XnpTcpLinkInfo(IPEndPoint localEndpoint, IPEndPoint remoteEndpoint)
            : base("TcpLink")
        {
            // Neither endpoint is checked for null; Description, ConnectLink, CreateLink and
            // SwitchTo all read RemoteEndpoint and would throw on a null one.
            this.LocalEndpoint = localEndpoint;
            // RemoteEndpoint alone is passed to the client API; LocalEndpoint is kept but no call
            // shown here uses it.
            this.RemoteEndpoint = remoteEndpoint;
        }

        /// <summary>
        /// Local IpEndpoint containing IP address and port numeber.
        /// </summary>
        public IPEndPoint LocalEndpoint
        {
            get;
            private set;
        }

        /// <summary>
        /// Remote IpEndpoint containing IP address and port numeber.
        /// </summary>
        public IPEndPoint RemoteEndpoint
        {
            get;
            private set;
        }

        /// <summary>
        /// Human readable description of the Tcp/Ip XNP link
        /// </summary>
        public override string Description 
        {   
            get 
            { 
                return string.Format("{0} to {1}:{2}", this.LinkType, RemoteEndpoint.Address.ToString(), RemoteEndpoint.Port); 
            }
        }

        /// <summary>
        /// 10 seconds to communicate with the Microserver 
        /// </summary>
        public override uint ConnectionTimeoutMs 
        { 
            get 
            { 
                // 10 * 1000 = 10 000 ms.
                return 10*1000; 
            } 
        }


        /// <summary>
        /// Connect to XPN/C using tcp/ip streaming socket in client mode (active connect)
        /// </summary>
        /// <param name="connectTimeout">Socket connect time out in millisecondss</param>
        /// <param name="eventCallback">XNPC event delegate call back</param>
        /// <param name="connectCallback">Socket connection handler delegate call back</param>
        /// <param name="linkHandle">Output XnpClient assigned link handle</param>
        /// <param name="clientAddress">XnpClient assigned client XNP address</param>
        /// <param name="pingTimeout">TCP/IP socket Ping timeout</param>
        /// <returns>An XNP client error code</returns>
        public override int ConnectLink(uint connectTimeout, Trax.XnpClientApi.XnpEventCallback eventCallback, Trax.XnpClientApi.XnpConnectCallback connectCallback, ref uint linkHandle, ref uint clientAddress, uint pingTimeout)
        {
            // The native API takes the address and port as strings; the invariant culture keeps
            // the port digits free of locale formatting, so 5555 is always sent as "5555".
            return Trax.XnpClientApi.CallXnpConnectLink(this.RemoteEndpoint.Address.ToString(), this.RemoteEndpoint.Port.ToString(CultureInfo.InvariantCulture), connectTimeout, eventCallback, connectCallback, ref linkHandle, ref clientAddress, pingTimeout);
        }

        /// <summary>
        /// Creates a new TCP link and permits a connection to be made by a XNP client.
        /// The function XnpClientAPI.XnpSubscribeEvents() must be called after the connection has been complete to subscribe to command notification messages.
        /// </summary>
        /// <param name="eventCallback">Call back to process server to client XNPC event messages.</param>
        /// <param name="connectCallback">Call back to process link connection status.</param>
        /// <param name="linkHandle">Handle of the requested link.</param>
        /// <param name="pingTimeout">TCP/IP socket Ping timeout</param>
        /// <returns>Status code of operation. It will return 0 for success, and the error code in case of error.</returns>
        public override int CreateLink(Trax.XnpClientApi.XnpEventCallback eventCallback, Trax.XnpClientApi.XnpConnectCallback connectCallback, ref uint linkHandle, uint pingTimeout)
        {
            // Same address and port strings as ConnectLink, but no connect timeout or client
            // address is passed because the link is only created and waits for the client.
            return Trax.XnpClientApi.CallXnpCreateLinkTcp(this.RemoteEndpoint.Address.ToString(), this.RemoteEndpoint.Port.ToString(CultureInfo.InvariantCulture), eventCallback, connectCallback, ref linkHandle, pingTimeout);
        }

        /// <summary>
        /// Call to switch an existing link to a specified type of connection
        /// This allows for communication with XNPC to be established over a different type of connection
        /// </summary>
        /// <param name="linkHandle">Handle of the requested link.</param>
        /// <param name="connectTimeout">Connect timeout in milliseconds while connecting to XNPC over EXEC API.</param>
        /// <param name="pingTimeout">TCP/IP socket Ping timeout</param>
        /// <returns>Status code of operation. It will return 0 for success, and the error code in case of error.</returns>
        public override int SwitchTo(uint linkHandle, uint connectTimeout, uint pingTimeout)
        {
            // The handle must come from an earlier ConnectLink or CreateLink; only the transport
            // behind it changes to TCP.
            return Trax.XnpClientApi.SwitchLinkToTcp(linkHandle, this.RemoteEndpoint.Address.ToString(), this.RemoteEndpoint.Port.ToString(CultureInfo.InvariantCulture), connectTimeout, pingTimeout);
        }
    }//End Class TcpLinkInfo

    /// <summary>
    /// A class to hold Cirronet XNP Link Information
    /// </summary>
    public class XnpCirronetLinkInfo : XnpLinkInfo
    {
        /// <summary>
        /// Default network address for Cirronet Bluetooth Base Station
        /// </summary>
        public const sbyte NetworkNumberMin = 0;

        /// <summary>
        /// Default network address for Cirronet Bluetooth Base Station
        /// </summary>
        public const sbyte NetworkNumberMax = 63;

        /// <summary>
        /// Default lockout key for Cirronet Bluetooth Base Station
        /// </summary>
        public const byte LockoutKeyMin = 0;

        /// <summary>
        /// Default lockout key for Cirronet Bluetooth Base Station
        /// </summary>
        public const byte LockoutKeyMax = 255;

        /// <summary>
        /// Possible Carrier detect methods
        /// </summary>
        public enum CarrierDetect
        {
            /// <summary>
            /// Data Carrier Detected from the Data Leads
            /// </summary>
            DCD,

            /// <summary>
            /// Ring Indicator from the modem
            /// </summary>
            RING
        }

        /// <summary>
        /// Initializes a new instance of the Cirronet added XnpLinkInfo class with the specified values.
        /// This is obsolete, call with the carrier detect method will default to Ring Indicator method for the case
        /// where the connection timeouts
        /// </summary>
        /// <param name="comPortName">Name of the com port</param>
        /// <param name="networkNumber">network address 0 to 63</param>
        /// <param name="lockoutKey">lockout key 0 to 255</param>
        [Obsolete("Specify which Carrier detect method should be used as the fourth parameter")]
        public XnpCirronetLinkInfo(string comPortName, sbyte networkNumber, byte lockoutKey) 
            : this(comPortName, networkNumber, lockoutKey, CarrierDetect.RING)
        {
        }

        /// <summary>
        /// Initializes a new instance of the Cirronet added XnpLinkInfo class with the specified values.
        /// To support co-existence with connect to a Wi-Fi link, a number of seconds is added to the link
        /// timeout to allow for the time to switch from the Wi-Fi link to the BlueTooth link
        /// </summary>
        /// <param name="comPortName">Name of the com port</param>
        /// <param name="networkNumber">network address 0 to 63</param>
        /// <param name="lockoutKey">lockout key 0 to 255</param>
        /// <param name="carrierDetectMethod">Either Modem DCD (Data Carrier Detect) or Modem Ring Indicator</param>
        public XnpCirronetLinkInfo(string comPortName, sbyte networkNumber, byte lockoutKey, CarrierDetect carrierDetectMethod)
            : base("CirronetLink")
        {
            // Range 0..63. The field is sbyte, so a negative value is possible and must be
            // rejected here as well as values over 63.
            if (networkNumber < NetworkNumberMin || NetworkNumberMax < networkNumber)
            {
                throw new ArgumentOutOfRangeException("networkNumber");
            }
            // A byte always lies in 0..255, so this test can never throw; it keeps the rule
            // written out beside the constants.
            if (lockoutKey < LockoutKeyMin || LockoutKeyMax < lockoutKey)
            {
                throw new ArgumentOutOfRangeException("lockoutKey");
            }

            // The COM port name is not checked; an empty or null name reaches the native call as
            // given.
            this.ComPortName = comPortName;
            this.NetworkNumber = networkNumber;
            this.LockoutKey = lockoutKey;
            // This enum is later cast by ordinal to XnpClientCirronetCarrierDetectMethod, so both
            // enums must keep DCD = 0 and RING = 1 in the same order.
            this.CarrierDetectMethod = carrierDetectMethod;

            // to support co-existence with connect to a Wi-Fi link, add some seconds to the link timeout to allow for the
            // time to switch from the Wi-Fi link to the BlueTooth link
            this.TimeoutOffset = 5;
        }

        /// <summary>
        /// Name of the com port
        /// </summary>
        public string ComPortName
        {
            get;
            private set;
        }

        /// <summary>
        /// network address 0 to 63
        /// </summary>
        public System.SByte NetworkNumber
        {
            get;
            private set;
        }

        /// <summary>
        /// lockout key 0 to 255
        /// </summary>
        public System.Byte LockoutKey
        {
            get;
            private set;
        }

        /// <summary>
        /// On which control line to detect the carrier signal to indicate link establishment, or loss of the
        /// Either the Modem Ring Indicator or the Modem Data Carrier Detect
        /// </summary>
        public CarrierDetect CarrierDetectMethod
        {
            get; 
            private set;
        }

        /// <summary>
        /// A string providing a human readable description of the XNP link
        /// </summary>
        public override string Description 
        { 
            get
            {
                // Gives, for example, "CirronetLink to COM3".
                return string.Format("{0} to {1}", this.LinkType, this.ComPortName);
            }
        }

        /// <summary>
        /// The name said the timeout in milliseconds to be used when waiting for a connection attempt
        /// 30 seconds to have comfortable time to complete the connection with the Bluetooth Base station
        /// </summary>
        public override uint ConnectionTimeoutMs
        {
            get
            {
                // 30 * 1000 = 30 000 ms, three times the TCP value.
                return 30 * 1000;
            }
        }

        /// <summary>
        /// Creates a new Cirronet Link and connect a XNP client to a remote server over the created Cirronet link.
        /// </summary>
        /// <param name="connectTimeout">Connect timeout in milliseconds while connecting to XNPC over EXEC API.</param>
        /// <param name="eventCallback">Call back to process server to client XNPC event messages.</param>
        /// <param name="connectCallback">Call back to process link connection status.</param>
        /// <param name="linkHandle">Handle of the requested link.</param>
        /// <param name="clientAddress">>The XNP address of this client.</param>
        /// <param name="pingTimeout">TCP/IP socket Ping timeout</param>
        /// <returns>Status code of operation. It will return 0 for success, and the error code in case of error.</returns>
        public override int ConnectLink(uint connectTimeout, Trax.XnpClientApi.XnpEventCallback eventCallback, Trax.XnpClientApi.XnpConnectCallback connectCallback, ref uint linkHandle, ref uint clientAddress, uint pingTimeout)
        {
            // A plain numeric cast between the two enums; it is only correct while their member
            // order matches.
            Trax.XnpClientCirronetCarrierDetectMethod carrierDetectMethod = (Trax.XnpClientCirronetCarrierDetectMethod)this.CarrierDetectMethod;
            // The network number and lockout key checked in the constructor are passed on
            // unchanged.
            return Trax.XnpClientApi.CallXnpConnectLinkCirronet(this.ComPortName, this.NetworkNumber, this.LockoutKey, connectTimeout, eventCallback, connectCallback, ref linkHandle, ref clientAddress, pingTimeout, carrierDetectMethod);
        }

        /// <summary>
        /// Creates a new Cirronet Link and permits a connection to be made by a XNP client.
        /// The function XnpClientAPI.XnpSubscribeEvents() must be called after the connection has been complete to subscribe to command notification messages.
        /// </summary>
        /// <param name="eventCallback">Call back to process server to client XNPC event messages.</param>
        /// <param name="connectCallback">Call back to process link connection status.</param>
        /// <param name="linkHandle">Handle of the requested link.</param>
        /// <param name="pingTimeout">TCP/IP socket Ping timeout</param>
        /// <returns>Status code of operation. It will return 0 for success, and the error code in case of error.</returns>
        public override int CreateLink(Trax.XnpClientApi.XnpEventCallback eventCallback, Trax.XnpClientApi.XnpConnectCallback connectCallback, ref uint linkHandle, uint pingTimeout)
        {
            // Same ordinal cast as in ConnectLink.
            Trax.XnpClientCirronetCarrierDetectMethod carrierDetectMethod = (Trax.XnpClientCirronetCarrierDetectMethod)this.CarrierDetectMethod;
            return Trax.XnpClientApi.CallXnpCreateLinkCirronet(this.ComPortName, this.NetworkNumber, this.LockoutKey, eventCallback, connectCallback, ref linkHandle, pingTimeout, carrierDetectMethod);
        }

        /// <summary>
        /// Call to switch an existing link to a specified type of connection
        /// This allows for communication with XNPC to be established over a different type of connection
        /// </summary>
        /// <param name="linkHandle">Handle of the requested link.</param>
        /// <param name="connectTimeout">Connect timeout in milliseconds while connecting to XNPC over EXEC API.</param>
        /// <param name="pingTimeout">TCP/IP socket Ping timeout</param>
        /// <returns>Status code of operation. It will return 0 for success, and the error code in case of error.</returns>
        public override int SwitchTo(uint linkHandle, uint connectTimeout, uint pingTimeout)
        {
            // Same ordinal cast; the existing handle is moved onto the serial radio link.
            Trax.XnpClientCirronetCarrierDetectMethod carrierDetectMethod = (Trax.XnpClientCirronetCarrierDetectMethod)this.CarrierDetectMethod;
            return Trax.XnpClientApi.SwitchLinkToCirronet(linkHandle, this.ComPortName, this.NetworkNumber, this.LockoutKey, connectTimeout, pingTimeout, carrierDetectMethod);
        }

    }//End Class XnpCirronetLinkInfo
}
